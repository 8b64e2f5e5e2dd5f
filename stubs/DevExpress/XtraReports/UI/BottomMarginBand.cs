// Stands in for DevExpress DevExpress.XtraReports.UI.BottomMarginBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>The bottom margin of the page (kept; the stand-in prints nothing in the margins).</summary>
    public class BottomMarginBand : Band
    {
        public BottomMarginBand()
        {
        }
    }
}
