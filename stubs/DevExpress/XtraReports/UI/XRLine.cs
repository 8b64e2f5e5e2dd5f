// Stands in for DevExpress DevExpress.XtraReports.UI.XRLine (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRLine : DevExpress.XtraReports.UI.XRControl
    {
        public XRLine() { }
        public int LineWidth { get; set; }
    }
}
