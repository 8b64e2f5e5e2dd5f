// Stands in for DevExpress DevExpress.XtraReports.UI.XRLabel (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A text box; with a <see cref="Summary"/> it shows a summary of its bound field.</summary>
    public class XRLabel : XRControl
    {
        public XRLabel()
        {
        }

        public XRSummary Summary { get; set; }
    }
}
