// Stands in for DevExpress DevExpress.XtraReports.UI.XRSummary (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRSummary
    {
        public XRSummary() { }
        public bool IgnoreNullValues { get; set; }
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
        public SummaryFunc Func { get; set; }
    }
}
