/*
 * Holds thirty-one independent boolean flags, HT4 through HT34, and loads one set of them for a
 * pair of integer codes. Load either hands the call to APSHelper.Execute when
 * BELDEVAN.ExecutedIsServer is false, or runs the stored procedure usp_ACC_Load_ACCCoding2 through
 * DALCaller and lets the inherited FillBy populate a fresh instance from the first returned row.
 * No flag depends on another, so they can be set in any order. Every path out of Load that returns
 * yields an instance, never null, and when nothing is found all flags are false.
 */
using System;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// کلاس مشخص کننده فعال یا غیر فعال بودن تکمیلی 
    /// </summary>
     [global::System.Serializable]
   public class EnableT : TELVEVIO.DATA.Types.BASE
    {
        /// <summary>
        /// These bool fields have no initializers, so each starts as false. Because the class is
        /// marked Serializable, all of them are included when an instance is serialized.
        /// </summary>
        private bool hT4;
        private bool hT5;
        private bool hT6;
        private bool hT7;
        private bool hT8;
        private bool hT9;
        private bool hT10;
        private bool hT11;       
        private bool hT12;
        private bool hT13;
        private bool hT14;
        private bool hT15;
        private bool hT16;
        private bool hT17;
        private bool hT18;
        private bool hT19;    
        private bool hT20;
        private bool hT21;
        private bool hT22;
        private bool hT23;    
        private bool hT24;
        private bool hT25;
        private bool hT26;
        private bool hT27;
        private bool hT28;
        private bool hT29;
        private bool hT30;
        private bool hT31;
        private bool hT32;
        private bool hT33;
        private bool hT34;

        /// <summary>
        /// Each HTn property, from HT34 down to HT4, reads and writes its own hTn field directly,
        /// with no check and no side effect. DebuggerNonUserCode lets the debugger skip these
        /// accessors when Just My Code is on, and GeneratedCode marks them as produced by
        /// RADevTools.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT34
        {
            // Returns the stored value, which is false until it is set or filled by Load.
            get
            {
                return this.hT34;
            }
            // Any bool is accepted, and setting one flag leaves the other thirty unchanged.
            set
            {
                hT34 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT33
        {
            get
            {
                return this.hT33;
            }
            set
            {
                hT33 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT32
        {
            get
            {
                return this.hT32;
            }
            set
            {
                hT32 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT31
        {
            get
            {
                return this.hT31;
            }
            set
            {
                hT31 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT30
        {
            get
            {
                return this.hT30;
            }
            set
            {
                hT30 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT29
        {
            get
            {
                return this.hT29;
            }
            set
            {
                hT29 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT28
        {
            get
            {
                return this.hT28;
            }
            set
            {
                hT28 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT27
        {
            get
            {
                return this.hT27;
            }
            set
            {
                hT27 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT26
        {
            get
            {
                return this.hT26;
            }
            set
            {
                hT26 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT25
        {
            get
            {
                return this.hT25;
            }
            set
            {
                hT25 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT24
        {
            get
            {
                return this.hT24;
            }
            set
            {
                hT24 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT23
        {
            get
            {
                return this.hT23;
            }
            set
            {
                hT23 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT22
        {
            get
            {
                return this.hT22;
            }
            set
            {
                hT22 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT21
        {
            get
            {
                return this.hT21;
            }
            set
            {
                hT21 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT20
        {
            get
            {
                return this.hT20;
            }
            set
            {
                hT20 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT19
        {
            get
            {
                return this.hT19;
            }
            set
            {
                hT19 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT18
        {
            get
            {
                return this.hT18;
            }
            set
            {
                hT18 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT17
        {
            get
            {
                return this.hT17;
            }
            set
            {
                hT17 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT16
        {
            get
            {
                return this.hT16;
            }
            set
            {
                hT16 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT15
        {
            get
            {
                return this.hT15;
            }
            set
            {
                hT15 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT14
        {
            get
            {
                return this.hT14;
            }
            set
            {
                hT14 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT13
        {
            get
            {
                return this.hT13;
            }
            set
            {
                hT13 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT12
        {
            get
            {
                return this.hT12;
            }
            set
            {
                hT12 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT11
        {
            get
            {
                return this.hT11;
            }
            set
            {
                hT11 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT10
        {
            get
            {
                return this.hT10;
            }
            set
            {
                hT10 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT9
        {
            get
            {
                return this.hT9;
            }
            set
            {
                hT9 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT8
        {
            get
            {
                return this.hT8;
            }
            set
            {
                hT8 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT7
        {
            get
            {
                return this.hT7;
            }
            set
            {
                hT7 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT6
        {
            get
            {
                return this.hT6;
            }
            set
            {
                hT6 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT5
        {
            get
            {
                return this.hT5;
            }
            set
            {
                hT5 = value;
            }
        }

        /// <summary>
        /// HT4 is the lowest flag, and there are no HT1 to HT3 members, so any mapping from a
        /// number to a flag has 31 entries, running from 4 to 34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public bool HT4
        {
            get
            {
                return this.hT4;
            }
            set
            {
                hT4 = value;
            }
        }

        /// <summary>
        /// این متد اطلاعات مورد نظر را بر اساس کد حساب کل و کد معین کل استخراج می‌کند 
        /// </summary>
        /// <param name="Code">کد حساب کل</param>
        /// <param name="MId">کد معین کل</param>
        /// <returns></returns>
        public static EnableT Load(int Code, int MId)
        {
            // On the client side the work is not done here. The method's own name, read by
            // reflection, and its two arguments go to APSHelper.Execute, so renaming Load changes
            // the name that is sent. A result that is null or not an EnableT is replaced by a new
            // all-false instance.
            if (!BELDEVAN.ExecutedIsServer)
                return (APSHelper.Execute<EnableT>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { Code, MId }) as EnableT) ?? new EnableT();
        

            // These are declared up front and assigned only inside the loop. When no row arrives
            // they are never used.
            EnableT enableObj;
            TELVEVIO.DATA.Types.DataContainer.DataRow dr;
            TELVEVIO.DATA.Types.DataContainer dcProvider;

            // Two integer input parameters are sent, @Code from Code and @MId from MId. For
            // example, Load(12, 3) sends @Code = 12 and @MId = 3.
            SP_Parameter[] param = new SP_Parameter[] { 
                new SP_Parameter(ParamType.Int, "@Code", System.Data.ParameterDirection.Input, Code) 
              , new SP_Parameter(ParamType.Int, "@MId", System.Data.ParameterDirection.Input, MId)  
                };
            // Runs usp_ACC_Load_ACCCoding2 under the ACC module code. The container that comes
            // back may be null, which the next check handles.
            dcProvider = DALCaller.DoExecute((short)BL.Helper.BLCodeHelper.BLEnum.ACC, "usp_ACC_Load_ACCCoding2", param);
            // A null container and a container with no data both fall through to the all-false
            // default at the end.
            if (dcProvider != null && dcProvider.Data.Count > 0)
            {
                // The method returns during the first iteration, so only the first row from
                // AllRows is used and any later rows are ignored. If AllRows yields nothing, the
                // loop ends and the default is returned.
                foreach (TELVEVIO.DATA.Types.DataContainer.DataRow row in dcProvider.AllRows())
                {
                    dr = row;
                    // Each call creates a fresh instance, so results from separate Load calls
                    // never share flags. The inherited FillBy then fills it from the row.
                    enableObj = new EnableT();
                    enableObj.FillBy(dr);
                    return enableObj;
                }
            }
            // Reached for a null or empty result. It returns a new EnableT whose 31 flags are all
            // false, which cannot be told apart from a real row with every flag off.
            return new EnableT();
        }

    }
}
