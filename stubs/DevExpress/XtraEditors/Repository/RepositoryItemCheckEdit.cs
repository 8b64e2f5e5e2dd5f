// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a CheckEdit: its caption and look. Its value is a boolean (null when grayed).
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        private HorzAlignment glyphAlignment;
        private CheckStyles checkStyle;
        private bool allowGrayed;

        public RepositoryItemCheckEdit() { }

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public HorzAlignment GlyphAlignment { get { return glyphAlignment; } set { glyphAlignment = value; OnChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnChanged(); } }
        public bool AllowGrayed { get { return allowGrayed; } set { allowGrayed = value; OnChanged(); } }
        // CheckEdits with the same index (0 or more) in one container act as radio buttons.
        public int RadioGroupIndex { get; set; } = -1;
        public StyleIndeterminate NullStyle { get; set; }
        public bool AutoWidth { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }

        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }

        // The check state a value stands for: a boolean, a number (0 unchecked), "true"/"false", else grayed.
        internal CheckState GetCheckState(object value)
        {
            if (IsNull(value)) return NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked : CheckState.Indeterminate;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDecimal(value) != 0 ? CheckState.Checked : CheckState.Unchecked; }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            if (value is string)
            {
                bool b;
                if (bool.TryParse((string)value, out b)) return b ? CheckState.Checked : CheckState.Unchecked;
            }
            return CheckState.Indeterminate;
        }

        internal object GetValue(CheckState state)
        {
            return state == CheckState.Checked ? true : state == CheckState.Unchecked ? (object)false : null;
        }

        // A check box drawn as text: a checked, an empty or a filled box.
        internal override string GetDisplayText(object value)
        {
            CheckState state = GetCheckState(value);
            return state == CheckState.Checked ? "\u2611" : state == CheckState.Unchecked ? "\u2610" : "\u25A3";
        }

        internal override object ParseEditText(string text) { return GetValue(GetCheckState(text)); }

        internal override BaseEdit CreateEditor()
        {
            CheckEdit edit = new CheckEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
