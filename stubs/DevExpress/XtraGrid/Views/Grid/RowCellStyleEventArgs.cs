// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    // Raised before a cell is painted: what a handler sets in Appearance paints the cell.
    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle, appearance)
        {
            Column = column;
            CellValue = cellValue;
        }

        public GridColumn Column { get; }
        public object CellValue { get; }
    }
}
