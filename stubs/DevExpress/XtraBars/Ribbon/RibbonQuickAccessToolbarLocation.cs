// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Hidden
    }
}
