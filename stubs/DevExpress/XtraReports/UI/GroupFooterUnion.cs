// Stands in for DevExpress DevExpress.XtraReports.UI.GroupFooterUnion (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public enum GroupFooterUnion
    {
        None, WithLastDetail
    }
}
