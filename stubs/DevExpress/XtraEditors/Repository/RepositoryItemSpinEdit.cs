// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit (no registry serves DevExpress): written from the project's callers.
using System;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a SpinEdit: the range and step of its number (MinValue = MaxValue = 0 means no range).
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { }

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;

        internal override MaskMatcher GetMatcher() { return Mask.Matcher ?? MaskProperties.NumberMatcher; }

        internal override object ParseEditText(string text)
        {
            object number = MaskProperties.ParseNumber(text);
            return number == null ? null : (object)Fit((decimal)number);
        }

        // A number kept inside the range, whole unless IsFloatValue.
        internal decimal Fit(decimal value)
        {
            if (!IsFloatValue) value = Math.Round(value);
            if (MinValue != 0 || MaxValue != 0) value = Math.Max(MinValue, Math.Min(MaxValue, value));
            return value;
        }

        internal override BaseEdit CreateEditor()
        {
            SpinEdit edit = new SpinEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
