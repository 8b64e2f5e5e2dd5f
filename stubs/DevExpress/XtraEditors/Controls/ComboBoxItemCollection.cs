// Stands in for DevExpress DevExpress.XtraEditors.Controls.ComboBoxItemCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
    // The items a ComboBoxEdit offers in its drop-down.
    public class ComboBoxItemCollection : CollectionBase
    {
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }

        public int Add(object item) { return List.Add(item); }

        public void AddRange(ICollection items) { foreach (object item in items) List.Add(item); }

        public void Remove(object item) { List.Remove(item); }

        public int IndexOf(object item) { return List.IndexOf(item); }

    }
}
