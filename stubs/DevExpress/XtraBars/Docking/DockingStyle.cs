// Stands in for DevExpress DevExpress.XtraBars.Docking.DockingStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float, Top, Bottom, Left, Right, Fill
    }
}
