// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a RadioGroup: its choices and how many columns they take.
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;
        private HorzAlignment glyphAlignment;

        public RepositoryItemRadioGroup()
        {
            Items.Changed += (s, e) => OnChanged();
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public HorzAlignment GlyphAlignment { get { return glyphAlignment; } set { glyphAlignment = value; OnChanged(); } }
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }

        // The description of the choice holding value.
        internal override string GetDisplayText(object value)
        {
            int index = Items.GetItemIndexByValue(value);
            if (index >= 0) return Items[index].Description;
            return base.GetDisplayText(value);
        }

        internal override BaseEdit CreateEditor()
        {
            RadioGroup edit = new RadioGroup();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
