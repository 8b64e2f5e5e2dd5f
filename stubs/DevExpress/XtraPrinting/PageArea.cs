// Stands in for DevExpress DevExpress.XtraPrinting.PageArea (no registry serves DevExpress): written from the project's callers.
using System.Collections.Specialized;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>A page header or footer: up to three texts (left, middle, right) that may hold [Page #] tokens.</summary>
    public class PageArea
    {
        public StringCollection Content { get; } = new StringCollection();
        public Font Font { get; set; }
        public BrickAlignment LineAlignment { get; set; }
    }
}
