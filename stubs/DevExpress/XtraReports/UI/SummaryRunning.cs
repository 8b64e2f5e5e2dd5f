// Stands in for DevExpress DevExpress.XtraReports.UI.SummaryRunning (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning
    {
        None, Report, Group, Page
    }
}
