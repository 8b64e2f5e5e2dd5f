// Stands in for DevExpress DevExpress.XtraReports.UI.ReportFooterBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Printed once after the last row.</summary>
    public class ReportFooterBand : Band
    {
        public ReportFooterBand()
        {
        }
    }
}
