// Stands in for DevExpress DevExpress.XtraReports.UI.GroupField (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class GroupField
    {
        public GroupField(string p0, DevExpress.XtraReports.UI.XRColumnSortOrder p1) { }
    }
}
