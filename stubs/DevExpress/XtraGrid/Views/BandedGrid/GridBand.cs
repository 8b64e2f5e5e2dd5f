// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.GridBand (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    // A header over a group of columns of a BandedGridView.
    public class GridBand : Component
    {
        string caption;
        bool visible = true;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
        }

        internal BandedGridView View { get; set; }

        public GridBandColumnCollection Columns { get; }
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public bool AutoFillDown { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();

        public string Caption
        {
            get { return caption; }
            set { caption = value; View?.LayoutChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; View?.LayoutChanged(); }
        }

        public override string ToString() { return Caption; }
    }
}
