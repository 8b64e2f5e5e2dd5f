// Stands in for DevExpress DevExpress.XtraNavBar.NavBarGroupCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    // The groups of a nav bar, top to bottom.
    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl navBar;

        internal NavBarGroupCollection(NavBarControl navBar) { this.navBar = navBar; }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups) Add(group);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = navBar;
            navBar.LayoutGroups();
        }

        protected override void RemoveItem(int index)
        {
            this[index].NavBar = null;
            base.RemoveItem(index);
            navBar.LayoutGroups();
        }
    }
}
