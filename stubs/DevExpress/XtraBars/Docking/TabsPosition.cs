// Stands in for DevExpress DevExpress.XtraBars.Docking.TabsPosition (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Docking
{
    public enum TabsPosition
    {
        Top
    }
}
