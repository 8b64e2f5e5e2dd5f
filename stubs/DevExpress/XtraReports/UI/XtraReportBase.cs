// Stands in for DevExpress DevExpress.XtraReports.UI.XtraReportBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : DevExpress.XtraReports.UI.Band
    {
        public object DataSource { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public int CurrentRowIndex { get; protected set; }
        public object GetCurrentRow() { throw new NotImplementedException(); }
    }
}
