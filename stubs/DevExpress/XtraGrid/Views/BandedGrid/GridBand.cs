// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.GridBand (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand : System.ComponentModel.Component
    {
        public GridBand() { }
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public bool Visible { get; set; }
        public int MinWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public bool AutoFillDown { get; set; }
    }
}
