// Stands in for DevExpress DevExpress.XtraReports.UI.StylePriority (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public class StylePriority : StyleUsing
    {
    }
}
