// Stands in for DevExpress DevExpress.XtraGrid.Columns.ColumnFilterInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string p0) { }
        public ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType p0, string p1) { }
    }
}
