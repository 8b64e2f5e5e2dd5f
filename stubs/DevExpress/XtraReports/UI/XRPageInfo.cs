// Stands in for DevExpress DevExpress.XtraReports.UI.XRPageInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : DevExpress.XtraReports.UI.XRLabel
    {
        public XRPageInfo() { }
    }
}
