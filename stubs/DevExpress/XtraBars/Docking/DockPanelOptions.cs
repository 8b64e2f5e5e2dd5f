// Stands in for DevExpress DevExpress.XtraBars.Docking.DockPanelOptions (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Docking
{
    // What a user may do with a panel; only ShowCloseButton is shown (the panels are neither dragged
    // nor floated).
    public class DockPanelOptions
    {
        public bool AllowDockFill { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }
}
