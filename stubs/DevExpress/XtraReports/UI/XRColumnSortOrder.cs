// Stands in for DevExpress DevExpress.XtraReports.UI.XRColumnSortOrder (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        None, Ascending, Descending
    }
}
