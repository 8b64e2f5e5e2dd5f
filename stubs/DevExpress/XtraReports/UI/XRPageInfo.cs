// Stands in for DevExpress DevExpress.XtraReports.UI.XRPageInfo (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Prints the page number and the page count ("2 / 5").</summary>
    public class XRPageInfo : XRLabel
    {
        public XRPageInfo()
        {
        }
    }
}
