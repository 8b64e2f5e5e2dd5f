// Stands in for DevExpress DevExpress.XtraTab.TabPageChangingEventArgs (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraTab
{
    // The page an XtraTabControl is about to switch to; Cancel keeps the current page.
    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
}
