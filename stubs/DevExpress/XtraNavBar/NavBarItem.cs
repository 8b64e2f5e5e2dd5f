// Stands in for DevExpress DevExpress.XtraNavBar.NavBarItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraNavBar
{
    public class NavBarItem : System.ComponentModel.Component
    {
        public NavBarItem() { }
        public string Name { get; set; }
        public string Caption { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        public string Hint { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public int SmallImageIndex { get; set; }
    }
}
