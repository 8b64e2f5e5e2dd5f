// Stands in for DevExpress DevExpress.XtraEditors.Controls.ImageComboBoxItem (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors.Controls
{
    // An item of an image combo box: the text shown (Description) for a value, with an image index.
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() : this("", null, -1) { }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() { return Description; }
    }
}
