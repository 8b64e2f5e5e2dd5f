// Stands in for DevExpress DevExpress.XtraBars.Docking.DockVisibility (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible, Hidden
    }
}
