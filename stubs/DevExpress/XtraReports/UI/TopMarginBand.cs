// Stands in for DevExpress DevExpress.XtraReports.UI.TopMarginBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>The top margin of the page (kept; the stand-in prints nothing in the margins).</summary>
    public class TopMarginBand : Band
    {
        public TopMarginBand()
        {
        }
    }
}
