// Stands in for DevExpress DevExpress.XtraBars.BarItems (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    // The items of a BarManager (each one added goes through the manager's AddToContainer) or of a ribbon.
    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;

        internal BarItems(BarManager manager) { this.manager = manager; }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            OnAdded(item);
        }

        internal virtual void OnAdded(BarItem item)
        {
            manager?.AddToContainer(item);
        }
    }
}
