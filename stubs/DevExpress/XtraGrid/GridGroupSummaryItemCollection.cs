// Stands in for DevExpress DevExpress.XtraGrid.GridGroupSummaryItemCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid
{
    // The group summaries of a GridView.
    public class GridGroupSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }
        public int Add(GridSummaryItem item) { return List.Add(item); }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items) Add(item);
        }

        public new IEnumerator<GridSummaryItem> GetEnumerator()
        {
            foreach (GridSummaryItem item in List) yield return item;
        }
    }
}
