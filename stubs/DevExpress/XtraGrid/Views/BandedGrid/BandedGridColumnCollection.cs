// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnCollection (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    // The columns of a BandedGridView.
    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view) { }

        public new BandedGridColumn this[int index] { get { return base[index] as BandedGridColumn; } }
        public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }

        protected override GridColumn CreateColumn() { return new BandedGridColumn(); }
    }
}
