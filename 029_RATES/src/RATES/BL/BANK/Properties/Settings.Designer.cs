namespace RATES.BL.BANK.Properties
{

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/servicebase/authentication.asmx")]
        public string TORRITRA_BL_BANK_ObnerexAthentication_Authentication
        {
            get
            {
                return ((string)(this["TORRITRA_BL_BANK_ObnerexAthentication_Authentication"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/estelamaccountnationid/service.asmx")]
        public string TORRITRA_BL_BANK_ObnerexServices_Service
        {
            get
            {
                return ((string)(this["TORRITRA_BL_BANK_ObnerexServices_Service"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/external/service.asmx")]
        public string TORRITRA_BL_BANK_ObnerexPayrollService_Service
        {
            get
            {
                return ((string)(this["TORRITRA_BL_BANK_ObnerexPayrollService_Service"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/service.asmx")]
        public string RATES_BL_BANK_TookatechMoeinService_Service
        {
            get
            {
                return ((string)(this["RATES_BL_BANK_TookatechMoeinService_Service"]));
            }
        }
    }
}
