// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsNavigation (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Grid
{
    // Keyboard navigation: Tab moves between cells when UseTabKey.
    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool AutoMoveRowFocus { get; set; } = true;
    }
}
