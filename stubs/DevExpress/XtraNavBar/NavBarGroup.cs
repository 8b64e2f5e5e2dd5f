// Stands in for DevExpress DevExpress.XtraNavBar.NavBarGroup (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraNavBar
{
    // A group of a nav bar: a header that expands to show its item links, or its control container
    // when GroupStyle is ControlContainer.
    public class NavBarGroup : Component
    {
        string caption;
        bool visible = true, expanded;
        NavBarGroupControlContainer controlContainer;
        int groupClientHeight = 100;
        NavBarGroupStyle groupStyle;
        internal NavBarControl NavBar;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
        }

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; NavBar?.LayoutGroups(); } }
        public NavLinkCollection ItemLinks { get; }
        public bool Visible { get { return visible; } set { visible = value; NavBar?.LayoutGroups(); } }
        public NavBarGroupControlContainer ControlContainer { get { return controlContainer; } set { controlContainer = value; NavBar?.LayoutGroups(); } }
        public int GroupClientHeight { get { return groupClientHeight; } set { groupClientHeight = value; NavBar?.LayoutGroups(); } }
        public NavBarGroupStyle GroupStyle { get { return groupStyle; } set { groupStyle = value; NavBar?.LayoutGroups(); } }
        public string Hint { get; set; }
        public bool Expanded { get { return expanded; } set { expanded = value; NavBar?.LayoutGroups(); } }
    }
}
