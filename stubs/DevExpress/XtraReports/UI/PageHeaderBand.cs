// Stands in for DevExpress DevExpress.XtraReports.UI.PageHeaderBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Printed at the top of every page.</summary>
    public class PageHeaderBand : Band
    {
        public PageHeaderBand()
        {
        }
    }
}
