// Stands in for DevExpress DevExpress.XtraBars.Docking.DockPanelCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Docking
{
    // Panels of a DockManager.
    public class DockPanelCollection : Collection<DockPanel>
    {
        readonly DockManager manager;

        internal DockPanelCollection(DockManager manager) { this.manager = manager; }

        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels) Add(panel);
        }

        public DockPanel this[string name]
        {
            get
            {
                foreach (DockPanel panel in this)
                    if (panel.Name == name) return panel;
                return null;
            }
        }

        protected override void InsertItem(int index, DockPanel item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }
}
