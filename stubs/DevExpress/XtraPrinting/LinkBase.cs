// Stands in for DevExpress DevExpress.XtraPrinting.LinkBase (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    public class LinkBase : Link
    {
    }
}
