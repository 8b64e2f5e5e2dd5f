// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemTextEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a TextEdit: mask, maximum length, password character.
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        public RepositoryItemTextEdit() { }

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public bool ValidateOnEnterKey { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        // What typed text must follow, or null for anything.
        internal virtual MaskMatcher GetMatcher() { return Mask.Matcher; }

        internal override BaseEdit CreateEditor()
        {
            TextEdit edit = new TextEdit();
            edit.AttachProperties(this);
            return edit;
        }

        internal override string GetDisplayText(object value)
        {
            if (IsNull(value)) return NullText;
            string text;
            if (Mask.IsNumeric && (Mask.UseMaskAsDisplayFormat || DisplayFormat.FormatType == FormatType.None)
                && !(value is string)) text = Mask.FormatNumber(value);
            else text = DisplayFormat.Format(value);
            return passwordChar != '\0' ? new string(passwordChar, text.Length) : text;
        }

        internal override string GetEditText(object value)
        {
            if (IsNull(value)) return "";
            if (Mask.IsNumeric && value is IFormattable && !(value is string))
                return ((IFormattable)value).ToString(null, System.Globalization.CultureInfo.CurrentCulture);
            return EditFormat.Format(value);
        }

        // A numeric mask gives a decimal (null when empty); any other text stays text.
        internal override object ParseEditText(string text)
        {
            if (Mask.IsNumeric) return MaskProperties.ParseNumber(text);
            return text;
        }

        internal override void CopyTo(RepositoryItem target)
        {
            base.CopyTo(target);
            RepositoryItemTextEdit text = target as RepositoryItemTextEdit;
            if (text == null) return;
            text.maxLength = maxLength;
            text.passwordChar = passwordChar;
            text.Mask.MaskType = Mask.MaskType;
            text.Mask.EditMask = Mask.EditMask;
            text.Mask.UseMaskAsDisplayFormat = Mask.UseMaskAsDisplayFormat;
        }
    }
}
