// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonBarItems (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Ribbon
{
    // The items of a ribbon: they take their images from it.
    public class RibbonBarItems : BarItems
    {
        readonly RibbonControl ribbon;

        internal RibbonBarItems(RibbonControl ribbon) : base(null) { this.ribbon = ribbon; }

        internal override void OnAdded(BarItem item) { item.Ribbon = ribbon; }
    }
}
