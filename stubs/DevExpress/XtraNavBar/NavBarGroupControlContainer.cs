// Stands in for DevExpress DevExpress.XtraNavBar.NavBarGroupControlContainer (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraNavBar
{
    public class NavBarGroupControlContainer : System.Windows.Forms.Control
    {
        public NavBarGroupControlContainer() { }
    }
}
