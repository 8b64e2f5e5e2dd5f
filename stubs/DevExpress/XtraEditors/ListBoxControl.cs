// Stands in for DevExpress DevExpress.XtraEditors.ListBoxControl (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    // A list box of Items.
    public class ListBoxControl : BaseListBoxControl, ISupportInitialize
    {
        public ListBoxControl()
        {
            Items = new ListBoxItemCollection(List.Items);
        }

        public ListBoxItemCollection Items { get; }

        public virtual void BeginInit() { List.BeginUpdate(); }

        public virtual void EndInit() { List.EndUpdate(); }
    }
}
