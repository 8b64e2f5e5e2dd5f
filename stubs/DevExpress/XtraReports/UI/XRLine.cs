// Stands in for DevExpress DevExpress.XtraReports.UI.XRLine (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal line across the middle of the control, in its fore color.</summary>
    public class XRLine : XRControl
    {
        public XRLine()
        {
            LineWidth = 1;
        }

        /// <summary>In pixels.</summary>
        public int LineWidth { get; set; }
    }
}
