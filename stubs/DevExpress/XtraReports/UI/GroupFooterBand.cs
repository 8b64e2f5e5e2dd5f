// Stands in for DevExpress DevExpress.XtraReports.UI.GroupFooterBand (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class GroupFooterBand : DevExpress.XtraReports.UI.GroupBand
    {
        public GroupFooterBand() { }
        public GroupFooterUnion GroupUnion { get; set; }
    }
}
