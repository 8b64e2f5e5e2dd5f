// Stands in for DevExpress DevExpress.XtraReports.UI.XRBinding (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string p0, object p1, string p2) { }
        public XRBinding(string p0, System.Windows.Forms.BindingSource p1, string p2, string p3) { }
    }
}
