// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // What lies under a point of a grid view: a row (by handle), a cell of a column, a column header.
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle, GridColumn column, bool inRow, bool inColumnHeader)
        {
            RowHandle = rowHandle;
            Column = column;
            InRow = inRow;
            InColumn = inColumnHeader;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool InRow { get; }
        public bool InRowCell { get { return InRow && Column != null; } }
        public bool InColumn { get; }
        public bool InGroupRow { get { return InRow && RowHandle < 0; } }
    }
}
