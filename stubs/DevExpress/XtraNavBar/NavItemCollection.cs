// Stands in for DevExpress DevExpress.XtraNavBar.NavItemCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    // The items of a nav bar (shown only through links in its groups).
    public class NavItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items) Add(item);
        }
    }
}
