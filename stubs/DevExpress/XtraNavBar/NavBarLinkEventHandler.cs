// Stands in for DevExpress DevExpress.XtraNavBar.NavBarLinkEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
}
