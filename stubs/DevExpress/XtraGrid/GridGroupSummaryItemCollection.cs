// Stands in for DevExpress DevExpress.XtraGrid.GridGroupSummaryItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItemCollection : System.Collections.CollectionBase
    {
        public void AddRange(GridSummaryItem[] p0) { }
    }
}
