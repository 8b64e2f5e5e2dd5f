// Stands in for DevExpress DevExpress.XtraBars.PopupControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class PopupControl : System.ComponentModel.Component
    {
        public BarManager Manager { get; set; }
        public void ShowPopup(BarManager p0, Point p1) { }
    }
}
