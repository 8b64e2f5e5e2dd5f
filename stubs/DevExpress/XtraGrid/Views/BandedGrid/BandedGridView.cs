// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.BandedGridView (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    // A GridView whose columns sit under bands: a band panel above the column headers shows each visible band over
    // its visible columns; columns outside every band are not shown.
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
        }

        public GridBandCollection Bands { get; }

        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }

        internal override List<GridColumn> GetVisibleColumns()
        {
            if (Bands.Count == 0) return base.GetVisibleColumns();
            return VisibleBands().SelectMany(b => b.Value).ToList();
        }

        internal override List<KeyValuePair<string, List<GridColumn>>> GetBands()
        {
            return Bands.Count == 0 ? null : VisibleBands();
        }

        List<KeyValuePair<string, List<GridColumn>>> VisibleBands()
        {
            List<KeyValuePair<string, List<GridColumn>>> bands = new List<KeyValuePair<string, List<GridColumn>>>();
            foreach (GridBand band in Bands)
            {
                if (!band.Visible) continue;
                List<GridColumn> columns = band.Columns.Where(c => c.Visible && base.Columns.Contains(c)).Cast<GridColumn>().ToList();
                if (columns.Count > 0) bands.Add(new KeyValuePair<string, List<GridColumn>>(band.Caption ?? "", columns));
            }
            return bands;
        }
    }
}
