// Stands in for DevExpress DevExpress.Data.CustomSummaryEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Data
{
    public class CustomSummaryEventArgs : System.EventArgs
    {
        public bool IsTotalSummary { get; protected set; }
        public object Item { get; protected set; }
        public CustomSummaryProcess SummaryProcess { get; protected set; }
        public object TotalValue { get; set; }
    }
}
