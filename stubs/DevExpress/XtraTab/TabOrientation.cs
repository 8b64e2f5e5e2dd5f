// Stands in for DevExpress DevExpress.XtraTab.TabOrientation (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTab
{
    public enum TabOrientation
    {
        Default, Horizontal, Vertical
    }
}
