// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoUpdateTotalSummary { get; set; }
    }
}
