// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.GridBandColumnCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandColumnCollection : System.Collections.CollectionBase
    {
        public int Add(BandedGridColumn p0) { throw new NotImplementedException(); }
        public int IndexOf(BandedGridColumn p0) { throw new NotImplementedException(); }
    }
}
