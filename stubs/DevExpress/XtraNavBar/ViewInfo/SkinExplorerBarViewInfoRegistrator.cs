// Stands in for DevExpress DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinExplorerBarViewInfoRegistrator : DevExpress.XtraNavBar.NavBarViewInfoRegistrator
    {
        public SkinExplorerBarViewInfoRegistrator() { }
    }
}
