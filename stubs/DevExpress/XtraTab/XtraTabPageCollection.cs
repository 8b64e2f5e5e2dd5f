// Stands in for DevExpress DevExpress.XtraTab.XtraTabPageCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTab
{
    // The pages of an XtraTabControl; adding or removing a page adds or removes it on the control.
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public XtraTabPage Add()
        {
            XtraTabPage page = new XtraTabPage();
            Add(page);
            return page;
        }

        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages) Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            owner.OnPageAdded(item);
        }

        protected override void SetItem(int index, XtraTabPage item)
        {
            XtraTabPage old = this[index];
            base.SetItem(index, item);
            owner.OnPageRemoved(old, index);
            owner.OnPageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            XtraTabPage page = this[index];
            base.RemoveItem(index);
            owner.OnPageRemoved(page, index);
        }

        protected override void ClearItems()
        {
            XtraTabPage[] pages = new XtraTabPage[Count];
            CopyTo(pages, 0);
            base.ClearItems();
            owner.OnPagesCleared(pages);
        }
    }
}
