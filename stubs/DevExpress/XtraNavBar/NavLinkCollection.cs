// Stands in for DevExpress DevExpress.XtraNavBar.NavLinkCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    // The item links of a group.
    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group) { this.group = group; }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink link in links) Add(link);
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            item.Group = group;
            item.Item.Links.Add(item);
            group.NavBar?.LayoutGroups();
        }

        protected override void RemoveItem(int index)
        {
            NavBarItemLink link = this[index];
            base.RemoveItem(index);
            link.Item.Links.Remove(link);
            link.Group = null;
            group.NavBar?.LayoutGroups();
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }
    }
}
