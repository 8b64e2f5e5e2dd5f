// Stands in for DevExpress DevExpress.XtraPrinting.PageHeaderArea (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    public class PageHeaderArea : PageArea
    {
    }
}
