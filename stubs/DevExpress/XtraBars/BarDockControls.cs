// Stands in for DevExpress DevExpress.XtraBars.BarDockControls (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    // The four dock controls (top, bottom, left, right) a BarManager shows its bars in. A dock control added without
    // a Dock takes its side from its place: designers add them top, bottom, left, right.
    public class BarDockControls : Collection<BarDockControl>
    {
        static readonly DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        readonly BarManager manager;

        internal BarDockControls(BarManager manager) { this.manager = manager; }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            if (item.Dock == DockStyle.None && index < sides.Length) item.Dock = sides[index];
            item.Manager = manager;
            manager.OnChanged();
        }
    }
}
