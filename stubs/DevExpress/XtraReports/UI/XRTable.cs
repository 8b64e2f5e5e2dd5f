// Stands in for DevExpress DevExpress.XtraReports.UI.XRTable (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRTable : DevExpress.XtraReports.UI.XRControl, System.ComponentModel.ISupportInitialize
    {
        public XRTable() { }
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
