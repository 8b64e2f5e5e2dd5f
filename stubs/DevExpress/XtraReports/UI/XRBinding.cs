// Stands in for DevExpress DevExpress.XtraReports.UI.XRBinding (no registry serves DevExpress): written from the project's callers.
using System;
using System.Globalization;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Binds a control property (e.g. "Text") to a field of the report's current row.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, "")
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString ?? "";
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        /// <summary>A composite format such as "{0:#,#}"; empty: the value's own text.</summary>
        public string FormatString { get; set; }

        internal string Format(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (string.IsNullOrEmpty(FormatString))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                return string.Format(CultureInfo.CurrentCulture, FormatString, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }
}
