// Stands in for DevExpress DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraNavBar
{
    public enum SkinExplorerBarViewScrollStyle
    {
        ScrollBar, ScrollButtons, Buttons, SingleClick
    }
}
