// Stands in for DevExpress DevExpress.XtraReports.UI.PageBreak (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public enum PageBreak
    {
        None, BeforeBand, AfterBand
    }
}
