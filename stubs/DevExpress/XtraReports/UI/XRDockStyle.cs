// Stands in for DevExpress DevExpress.XtraReports.UI.XRDockStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public enum XRDockStyle
    {
        None, Fill, Bottom
    }
}
