// Stands in for DevExpress DevExpress.XtraBars.Bars (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    // The bars of a BarManager.
    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;

        internal Bars(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars) Add(bar);
        }

        public Bar this[string barName]
        {
            get
            {
                foreach (Bar bar in this)
                    if (bar.BarName == barName) return bar;
                return null;
            }
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            manager.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Manager = null;
            base.RemoveItem(index);
            manager.OnChanged();
        }
    }
}
