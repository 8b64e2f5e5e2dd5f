// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.BandedGridView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView, System.ComponentModel.ISupportInitialize
    {
        public BandedGridView() { }
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public BandedGridColumnCollection Columns { get; } = new BandedGridColumnCollection();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
