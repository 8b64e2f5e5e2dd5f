// Stands in for DevExpress DevExpress.XtraGrid.ColumnSortMode (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Value, DisplayText
    }
}
