// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    // The bands of a BandedGridView, in the order shown.
    public class GridBandCollection : CollectionBase, IEnumerable<GridBand>
    {
        internal GridBandCollection(BandedGridView view) { View = view; }

        internal BandedGridView View { get; }

        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public int Add(GridBand band) { return List.Add(band); }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands) Add(band);
        }

        public new IEnumerator<GridBand> GetEnumerator()
        {
            foreach (GridBand band in List) yield return band;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridBand)value).View = View;
            View.LayoutChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridBand)value).View = null;
            View.LayoutChanged();
        }
    }
}
