// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemComboBox (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a ComboBoxEdit: the items offered.
    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public RepositoryItemComboBox() { }

        public ComboBoxItemCollection Items { get { return ItemList; } }

        // Raised by an editor made from these settings when its selected value changes (sender: the editor).
        public event System.EventHandler SelectedValueChanged;

        internal void OnSelectedValueChanged(object editor, System.EventArgs e) { SelectedValueChanged?.Invoke(editor, e); }

        // The item list; an image combo box has its own kind.
        internal virtual ComboBoxItemCollection ItemList { get; } = new ComboBoxItemCollection();

        // The text shown for an item.
        internal virtual string GetItemText(object item) { return GetDisplayText(item); }

        internal override BaseEdit CreateEditor()
        {
            ComboBoxEdit edit = new ComboBoxEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
