// Stands in for DevExpress DevExpress.XtraTab.TabPageChangedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraTab
{
    // The page an XtraTabControl has switched to, and the one it left.
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
}
