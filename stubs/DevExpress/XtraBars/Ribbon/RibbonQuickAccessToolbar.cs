// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }
}
