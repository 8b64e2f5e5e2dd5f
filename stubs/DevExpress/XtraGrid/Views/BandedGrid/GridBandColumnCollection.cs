// Stands in for DevExpress DevExpress.XtraGrid.Views.BandedGrid.GridBandColumnCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    // The columns under a band, in the order shown.
    public class GridBandColumnCollection : CollectionBase, IEnumerable<BandedGridColumn>
    {
        internal GridBandColumnCollection(GridBand band) { Band = band; }

        internal GridBand Band { get; }

        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        public int Add(BandedGridColumn column) { return List.Contains(column) ? List.IndexOf(column) : List.Add(column); }
        public int IndexOf(BandedGridColumn column) { return List.IndexOf(column); }
        public void Remove(BandedGridColumn column) { if (List.Contains(column)) List.Remove(column); }

        public new IEnumerator<BandedGridColumn> GetEnumerator()
        {
            foreach (BandedGridColumn column in List) yield return column;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BandedGridColumn)value).OwnerBand = Band;
            Band.View?.LayoutChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BandedGridColumn column = (BandedGridColumn)value;
            if (column.OwnerBand == Band) column.OwnerBand = null;
            Band.View?.LayoutChanged();
        }
    }
}
