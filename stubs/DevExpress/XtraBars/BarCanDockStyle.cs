// Stands in for DevExpress DevExpress.XtraBars.BarCanDockStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle
    {
        Bottom, Top, Left, Right
    }
}
