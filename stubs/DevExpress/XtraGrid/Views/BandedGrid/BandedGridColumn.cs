// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    // A column of a BandedGridView, shown under its OwnerBand.
    public class BandedGridColumn : GridColumn
    {
        public BandedGridColumn() { }

        public GridBand OwnerBand { get; internal set; }
    }
}
