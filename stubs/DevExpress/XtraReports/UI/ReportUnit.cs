// Stands in for DevExpress DevExpress.XtraReports.UI.ReportUnit (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit
    {
        HundredthsOfAnInch, TenthsOfAMillimeter
    }
}
