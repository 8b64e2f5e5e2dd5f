// Stands in for DevExpress DevExpress.XtraPrinting.PageHeaderFooter (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>The header and footer a link prints on every page.</summary>
    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer)
        {
            Header = header;
            Footer = footer;
        }

        public PageHeaderArea Header { get; }
        public PageFooterArea Footer { get; }
    }
}
