// Stands in for DevExpress DevExpress.XtraBars.BarItemVisibility (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Never, Always
    }
}
