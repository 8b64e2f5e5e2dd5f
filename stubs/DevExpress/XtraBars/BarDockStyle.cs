// Stands in for DevExpress DevExpress.XtraBars.BarDockStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        Top, Bottom
    }
}
