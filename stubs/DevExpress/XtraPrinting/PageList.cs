// Stands in for DevExpress DevExpress.XtraPrinting.PageList (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    public class PageList : System.Collections.Generic.List<Page>
    {
    }
}
