// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandCollection : System.Collections.CollectionBase
    {
        public void AddRange(GridBand[] p0) { }
        public IEnumerator GetEnumerator() { throw new NotImplementedException(); }
    }
}
