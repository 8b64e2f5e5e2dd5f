// Stands in for DevExpress DevExpress.XtraPrinting.PageFooterArea (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    public class PageFooterArea : PageArea
    {
    }
}
