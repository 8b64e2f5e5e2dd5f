// Stands in for DevExpress DevExpress.XtraNavBar.NavBarGroupCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraNavBar
{
    public class NavBarGroupCollection : System.Collections.CollectionBase
    {
        public void AddRange(NavBarGroup[] p0) { }
    }
}
