// Stands in for DevExpress DevExpress.XtraLayout.LayoutGroupItemCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraLayout
{
    // The items of a layout group.
    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutGroup group;

        internal LayoutGroupItemCollection(LayoutGroup group) { this.group = group; }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = group;
            group.Owner?.PerformLayout();
        }

        protected override void SetItem(int index, BaseLayoutItem item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = group;
            group.Owner?.PerformLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            group.Owner?.PerformLayout();
        }

        protected override void ClearItems()
        {
            foreach (BaseLayoutItem item in this) item.Parent = null;
            base.ClearItems();
            group.Owner?.PerformLayout();
        }
    }
}
