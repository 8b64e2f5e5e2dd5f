// Stands in for DevExpress DevExpress.XtraBars.BarItemLinkAlignment (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default, Left, Right
    }
}
