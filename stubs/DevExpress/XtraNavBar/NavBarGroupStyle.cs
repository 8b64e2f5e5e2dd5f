// Stands in for DevExpress DevExpress.XtraNavBar.NavBarGroupStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default, ControlContainer
    }
}
