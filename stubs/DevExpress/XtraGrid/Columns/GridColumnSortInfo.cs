// Stands in for DevExpress DevExpress.XtraGrid.Columns.GridColumnSortInfo (no registry serves DevExpress): written from the project's callers.
using DevExpress.Data;

namespace DevExpress.XtraGrid.Columns
{
    // A column and the direction it is sorted (or grouped) in.
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}
