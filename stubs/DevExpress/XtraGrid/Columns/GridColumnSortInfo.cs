// Stands in for DevExpress DevExpress.XtraGrid.Columns.GridColumnSortInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(DevExpress.XtraGrid.Columns.GridColumn p0, DevExpress.Data.ColumnSortOrder p1) { }
    }
}
