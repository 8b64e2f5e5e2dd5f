// Stands in for DevExpress DevExpress.XtraBars.Docking.DockPanelOptions (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars.Docking
{
    public class DockPanelOptions
    {
        public bool AllowDockFill { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowFloating { get; set; }
        public bool AllowDockTop { get; set; }
        public bool ShowMaximizeButton { get; set; }
    }
}
