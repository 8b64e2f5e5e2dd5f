// Stands in for DevExpress DevExpress.XtraGrid.GridGroupSummaryItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItem : DevExpress.XtraGrid.GridSummaryItem
    {
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType p0, string p1, DevExpress.XtraGrid.Columns.GridColumn p2, string p3) { }
    }
}
