// Stands in for DevExpress DevExpress.XtraPrinting.PagePaintEventArgs (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class PagePaintEventArgs : System.EventArgs
    {
        internal PagePaintEventArgs(Page page, Graphics graphics)
        {
            Page = page;
            Graphics = graphics;
        }

        public Page Page { get; }
        public Graphics Graphics { get; }
    }
}
