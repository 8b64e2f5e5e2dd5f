// Stands in for DevExpress DevExpress.XtraReports.UI.SummaryGetResultEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class SummaryGetResultEventArgs : System.EventArgs
    {
        public object Result { get; set; }
        public bool Handled { get; set; }
        public IList CalculatedValues { get; protected set; }
    }
}
