// Stands in for DevExpress DevExpress.XtraEditors.ComboBoxEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A drop-down of Properties.Items: EditValue is the chosen item (or the typed text when typing is allowed);
    // Up and Down step through the items.
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int shownIndex = -1;

        public ComboBoxEdit() { }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return Properties.ItemList.IndexOf(StoredValue); }
            set { EditValue = value >= 0 && value < Properties.ItemList.Count ? Properties.ItemList[value] : null; }
        }

        public virtual object SelectedItem
        {
            get { int index = SelectedIndex; return index >= 0 ? Properties.ItemList[index] : StoredValue; }
            set { EditValue = value; }
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != shownIndex)
            {
                shownIndex = index;
                OnSelectedIndexChanged(EventArgs.Empty);
            }
            OnSelectedValueChanged(EventArgs.Empty);
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e) { SelectedIndexChanged?.Invoke(this, e); }

        protected virtual void OnSelectedValueChanged(EventArgs e) { SelectedValueChanged?.Invoke(this, e); Properties.OnSelectedValueChanged(this, e); }

        internal override Control CreatePopupControl()
        {
            List<string[]> rows = new List<string[]>();
            foreach (object item in Properties.ItemList) rows.Add(new[] { Properties.GetItemText(item) });
            return new PopupListView(null, null, rows, SelectedIndex, PopupWidth, Properties.DropDownRows, RightToLeft == RightToLeft.Yes,
                i => AcceptPopupValue(Properties.ItemList[i]), ClosePopup);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int count = Properties.ItemList.Count;
            if ((keyData == Keys.Down || keyData == Keys.Up) && count > 0 && !Properties.ReadOnly)
            {
                int index = SelectedIndex + (keyData == Keys.Down ? 1 : -1);
                SelectedIndex = Math.Max(0, Math.Min(count - 1, index));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
