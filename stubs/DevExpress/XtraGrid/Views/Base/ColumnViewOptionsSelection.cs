// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Base
{
    // Whether several rows can be selected (Ctrl/Shift+click) and how the focused row and cell are painted.
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
}
