// Stands in for DevExpress DevExpress.XtraReports.UI.XRTableRow (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : DevExpress.XtraReports.UI.XRControl
    {
        public XRTableRow() { }
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();
        public double Weight { get; set; }
    }
}
