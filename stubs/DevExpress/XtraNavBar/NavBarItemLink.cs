// Stands in for DevExpress DevExpress.XtraNavBar.NavBarItemLink (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraNavBar
{
    // An item's place in a group.
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }

        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
    }
}
