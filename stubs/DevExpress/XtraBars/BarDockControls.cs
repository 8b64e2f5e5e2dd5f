// Stands in for DevExpress DevExpress.XtraBars.BarDockControls (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    // The four dock controls (top, bottom, left, right) a BarManager shows its bars in.
    public class BarDockControls : Collection<BarDockControl>
    {
        readonly BarManager manager;

        internal BarDockControls(BarManager manager) { this.manager = manager; }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            manager.OnChanged();
        }
    }
}
