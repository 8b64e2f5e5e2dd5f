// Stands in for DevExpress DevExpress.XtraEditors.Mask.MaskProperties (no registry serves DevExpress): written from the project's callers.
using System;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraEditors.Mask
{
    // The input mask of a text edit: a regular expression (RegEx, Regular), a simple mask (0 9 L A and literals)
    // or a numeric format (n0, n5, d, c, P2) that typed text must follow.
    public class MaskProperties
    {
        private string editMask = "";
        private MaskType maskType;
        private MaskMatcher matcher;

        public string EditMask { get { return editMask; } set { editMask = value ?? ""; matcher = null; } }
        public MaskType MaskType { get { return maskType; } set { maskType = value; matcher = null; } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }

        internal bool IsNumeric { get { return maskType == MaskType.Numeric; } }

        // The matcher for typed text, or null when the mask lets anything through.
        internal MaskMatcher Matcher
        {
            get
            {
                if (matcher == null && maskType != MaskType.None && editMask.Length > 0)
                    matcher = new MaskMatcher(ToPattern());
                return matcher;
            }
        }

        private static MaskMatcher numberMatcher;

        // Any number (for edits of numbers that have no mask of their own).
        internal static MaskMatcher NumberMatcher
        {
            get
            {
                NumberFormatInfo info = NumberFormatInfo.CurrentInfo;
                if (numberMatcher == null)
                    numberMatcher = new MaskMatcher("-?[0-9" + Escape(info.NumberGroupSeparator) + "]*(" + Escape(info.NumberDecimalSeparator) + "[0-9]*)?");
                return numberMatcher;
            }
        }

        // A numeric value as the numeric mask shows it ("n0" -> 25,000).
        internal string FormatNumber(object value)
        {
            IFormattable number = value as IFormattable;
            if (number == null) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return number.ToString(editMask.Length > 0 ? editMask : "g", CultureInfo.CurrentCulture); }
            catch (FormatException) { return number.ToString(null, CultureInfo.CurrentCulture); }
        }

        // Typed text of a numeric mask as a number (group separators, % and currency symbols left out); null when empty.
        internal static object ParseNumber(string text)
        {
            NumberFormatInfo info = NumberFormatInfo.CurrentInfo;
            string s = (text ?? "").Replace(info.NumberGroupSeparator, "").Replace(info.CurrencySymbol, "").Replace("%", "").Trim();
            if (s.Length == 0 || s == "-" || s == info.NumberDecimalSeparator) return null;
            decimal number;
            if (decimal.TryParse(s, NumberStyles.Number, info, out number)) return number;
            return null;
        }

        private string ToPattern()
        {
            switch (maskType)
            {
                case MaskType.Numeric: return NumericPattern();
                case MaskType.Simple: return SimplePattern();
                default: return editMask;
            }
        }

        // Digits with an optional sign, and as many decimals as the format's precision allows.
        private string NumericPattern()
        {
            string format = editMask.Trim();
            char kind = format.Length > 0 ? char.ToLowerInvariant(format[0]) : 'n';
            int precision;
            if (!int.TryParse(format.Length > 1 ? format.Substring(1) : "", out precision))
                precision = kind == 'd' ? 0 : NumberFormatInfo.CurrentInfo.NumberDecimalDigits;
            if (kind == 'd') precision = 0;
            string group = Escape(NumberFormatInfo.CurrentInfo.NumberGroupSeparator);
            string point = Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            string pattern = "-?[0-9" + group + "]*";
            if (precision > 0) pattern += "(" + point + "[0-9]{0," + precision + "})?";
            if (kind == 'p') pattern += "%?";
            return pattern;
        }

        // 0 a digit, 9 an optional digit, L a letter, A a letter or digit, \x the literal x, anything else itself.
        private string SimplePattern()
        {
            StringBuilder pattern = new StringBuilder();
            for (int i = 0; i < editMask.Length; i++)
            {
                char c = editMask[i];
                switch (c)
                {
                    case '0': pattern.Append("[0-9]"); break;
                    case '9': pattern.Append("[0-9]?"); break;
                    case '#': pattern.Append("[-+0-9]?"); break;
                    case 'L': pattern.Append("\\p{L}"); break;
                    case 'l': pattern.Append("\\p{L}?"); break;
                    case 'A': pattern.Append("[\\p{L}0-9]"); break;
                    case 'a': pattern.Append("[\\p{L}0-9]?"); break;
                    case '\\': if (i + 1 < editMask.Length) pattern.Append(Escape(editMask[++i].ToString())); break;
                    default: pattern.Append(Escape(c.ToString())); break;
                }
            }
            return pattern.ToString();
        }

        private static string Escape(string s)
        {
            StringBuilder b = new StringBuilder();
            foreach (char c in s) { if (!char.IsLetterOrDigit(c)) b.Append('\\'); b.Append(c); }
            return b.ToString();
        }
    }
}
