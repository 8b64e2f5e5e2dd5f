// Stands in for DevExpress DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors.Controls
{
    // The items of an image combo box.
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public int Add(ImageComboBoxItem item) { return base.Add(item); }

        // The item whose Value equals value, or null.
        internal ImageComboBoxItem GetItem(object value)
        {
            foreach (object o in this)
            {
                ImageComboBoxItem item = o as ImageComboBoxItem;
                if (item != null && Equals(item.Value, value)) return item;
            }
            return null;
        }
    }
}
