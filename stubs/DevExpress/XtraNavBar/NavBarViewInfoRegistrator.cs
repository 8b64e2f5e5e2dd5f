// Stands in for DevExpress DevExpress.XtraNavBar.NavBarViewInfoRegistrator (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraNavBar
{
    public class NavBarViewInfoRegistrator
    {
    }
}
