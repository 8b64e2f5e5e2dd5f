// Stands in for DevExpress DevExpress.XtraBars.BarSubItem (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    // A sub-menu: a drop-down of its links.
    public class BarSubItem : BarCustomContainerItem
    {
        public BarSubItem() { }
    }
}
