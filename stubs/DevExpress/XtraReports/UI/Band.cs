// Stands in for DevExpress DevExpress.XtraReports.UI.Band (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class Band : DevExpress.XtraReports.UI.XRControl
    {
        public bool RepeatEveryPage { get; set; }
        public PageBreak PageBreak { get; set; }
    }
}
