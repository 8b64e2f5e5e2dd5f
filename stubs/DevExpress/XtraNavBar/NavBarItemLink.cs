// Stands in for DevExpress DevExpress.XtraNavBar.NavBarItemLink (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        public NavBarItemLink(DevExpress.XtraNavBar.NavBarItem p0) { }
    }
}
