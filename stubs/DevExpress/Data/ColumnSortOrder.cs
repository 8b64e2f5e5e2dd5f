// Stands in for DevExpress DevExpress.Data.ColumnSortOrder (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None, Ascending, Descending
    }
}
