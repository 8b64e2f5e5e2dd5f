// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an image combo box: items that show a description (and image) for a value.
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        private readonly ImageComboBoxItemCollection items = new ImageComboBoxItemCollection();

        public RepositoryItemImageComboBox() { }

        public new ImageComboBoxItemCollection Items { get { return items; } }
        internal override ComboBoxItemCollection ItemList { get { return items; } }
        public HorzAlignment GlyphAlignment { get; set; }
        public object SmallImages { get; set; }

        // The description of the item holding value.
        internal override string GetDisplayText(object value)
        {
            ImageComboBoxItem item = value as ImageComboBoxItem ?? items.GetItem(value);
            if (item != null) return item.Description;
            return base.GetDisplayText(value);
        }

        internal override BaseEdit CreateEditor()
        {
            ComboBoxEdit edit = new ComboBoxEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
