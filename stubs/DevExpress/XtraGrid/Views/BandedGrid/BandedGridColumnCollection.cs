// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumnCollection : DevExpress.XtraGrid.Columns.GridColumnCollection
    {
        public IEnumerator<GridColumn> GetEnumerator() { throw new NotImplementedException(); }
        public BandedGridColumn this[string p0] { get { throw new NotImplementedException(); } }
    }
}
