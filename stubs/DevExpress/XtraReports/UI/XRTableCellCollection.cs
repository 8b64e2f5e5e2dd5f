// Stands in for DevExpress DevExpress.XtraReports.UI.XRTableCellCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRTableCellCollection : DevExpress.XtraReports.UI.XRControlCollection
    {
        public void AddRange(XRTableCell[] p0) { }
    }
}
