// Stands in for DevExpress DevExpress.XtraBars.BarDockControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarDockControl : System.Windows.Forms.Control
    {
        public BarDockControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarManager Manager { get; set; }
    }
}
