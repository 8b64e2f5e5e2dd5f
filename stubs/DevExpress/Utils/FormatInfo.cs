// Stands in for DevExpress DevExpress.Utils.FormatInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; } = FormatType.None;

        public string GetDisplayText(object value) { return Format(value); }

        // Formats a value by FormatString: "{0:...}" composite strings, else a numeric/date format for formattable values.
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            string format = FormatString;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (format.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, format, value);
                if (FormatType == FormatType.Numeric && value is string s
                    && decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal number))
                    value = number;
                IFormattable formattable = value as IFormattable;
                if (formattable != null) return formattable.ToString(format, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal void Assign(FormatInfo source)
        {
            FormatString = source.FormatString;
            FormatType = source.FormatType;
        }
    }
}
