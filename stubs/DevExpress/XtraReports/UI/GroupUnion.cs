// Stands in for DevExpress DevExpress.XtraReports.UI.GroupUnion (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public enum GroupUnion
    {
        None, WholePage, WithFirstDetail
    }
}
