// Stands in for DevExpress DevExpress.XtraBars.BarManagerProperties (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
        public bool LargeIcons { get; set; }
    }
}
