// Stands in for DevExpress DevExpress.XtraNavBar.NavBarItem (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraNavBar
{
    // A command of a nav bar, shown by each of its links; a click on an enabled link raises LinkClicked.
    public class NavBarItem : Component
    {
        string caption, hint;
        bool enabled = true, visible = true;
        int smallImageIndex = -1;
        internal readonly List<NavBarItemLink> Links = new List<NavBarItemLink>();

        public NavBarItem() { }

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string Hint { get { return hint; } set { hint = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int SmallImageIndex { get { return smallImageIndex; } set { smallImageIndex = value; Changed(); } }

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarItemLink link)
        {
            if (Enabled) LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }

        void Changed()
        {
            foreach (NavBarItemLink link in Links) link.Group?.NavBar?.LayoutGroups();
        }
    }
}
