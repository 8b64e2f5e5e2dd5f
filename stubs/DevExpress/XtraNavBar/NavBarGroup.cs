// Stands in for DevExpress DevExpress.XtraNavBar.NavBarGroup (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup : System.ComponentModel.Component
    {
        public NavBarGroup() { }
        public string Name { get; set; }
        public string Caption { get; set; }
        public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();
        public bool Visible { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public string Hint { get; set; }
        public bool Expanded { get; set; }
    }
}
