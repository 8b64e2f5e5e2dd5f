// Stands in for DevExpress DevExpress.XtraBars.Docking.DockingOptions (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Docking
{
    // Options of all the panels of a DockManager; ShowCloseButton false hides every panel's close button.
    public class DockingOptions
    {
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }
}
