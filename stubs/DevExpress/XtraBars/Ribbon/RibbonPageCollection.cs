// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonPageCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages) Add(page);
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.Ribbon = ribbon;
            ribbon.OnChanged();
        }
    }
}
