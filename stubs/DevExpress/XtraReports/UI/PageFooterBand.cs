// Stands in for DevExpress DevExpress.XtraReports.UI.PageFooterBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Printed at the bottom of every page.</summary>
    public class PageFooterBand : Band
    {
        public PageFooterBand()
        {
        }
    }
}
