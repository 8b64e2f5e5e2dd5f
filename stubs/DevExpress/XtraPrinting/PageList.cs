// Stands in for DevExpress DevExpress.XtraPrinting.PageList (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>The pages of a built document, first page first.</summary>
    public class PageList : System.Collections.Generic.List<Page>
    {
    }
}
