// Stands in for DevExpress DevExpress.XtraReports.UI.SummaryFunc (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>What a summary computes; Custom: what its SummaryGetResult handler gives.</summary>
    public enum SummaryFunc
    {
        Sum, Count, Custom
    }
}
