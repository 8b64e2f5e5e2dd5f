// Stands in for DevExpress DevExpress.XtraBars.BarButtonItem (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    // A button in a bar, a command in a menu.
    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }

        // Kept only: without a drop-down button style the button raises ItemClick like any other.
        public IPopupControl DropDownControl { get; set; }
    }
}
