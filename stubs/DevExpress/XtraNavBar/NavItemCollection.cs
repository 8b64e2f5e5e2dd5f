// Stands in for DevExpress DevExpress.XtraNavBar.NavItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraNavBar
{
    public class NavItemCollection : System.Collections.CollectionBase
    {
        public void AddRange(NavBarItem[] p0) { }
    }
}
