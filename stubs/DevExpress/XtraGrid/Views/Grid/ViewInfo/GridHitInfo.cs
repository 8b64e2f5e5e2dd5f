// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; protected set; }
        public bool InRow { get; protected set; }
        public bool InRowCell { get; protected set; }
        public GridColumn Column { get; } = new GridColumn();
    }
}
