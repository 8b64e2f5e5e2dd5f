// Stands in for DevExpress DevExpress.XtraNavBar.NavBarLinkEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }

        public NavBarItemLink Link { get; }
    }
}
