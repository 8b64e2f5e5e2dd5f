// Stands in for DevExpress DevExpress.XtraTab.TabHeaderLocation (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation
    {
        Top, Bottom, Left, Right
    }
}
