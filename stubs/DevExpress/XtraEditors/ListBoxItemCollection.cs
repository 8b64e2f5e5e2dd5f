// Stands in for DevExpress DevExpress.XtraEditors.ListBoxItemCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    // The items of a ListBoxControl, kept in step with the inner list box that shows them.
    public class ListBoxItemCollection : CollectionBase
    {
        private readonly ListBox.ObjectCollection shown;

        internal ListBoxItemCollection(ListBox.ObjectCollection shown) { this.shown = shown; }

        public int Add(object item) { return List.Add(item); }

        public void AddRange(ICollection items) { foreach (object item in items) List.Add(item); }

        public void Remove(object item) { List.Remove(item); }

        protected override void OnInsertComplete(int index, object value) { shown.Insert(index, value); }
        protected override void OnRemoveComplete(int index, object value) { shown.RemoveAt(index); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { shown[index] = newValue; }
        protected override void OnClearComplete() { shown.Clear(); }
    }
}
