// Stands in for DevExpress DevExpress.XtraReports.UI.XRShape (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A shape; the stand-in prints its box (background and borders).</summary>
    public class XRShape : XRControl
    {
    }
}
