// Stands in for DevExpress DevExpress.XtraTreeList.TreeListOptionsSelection (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList
{
    // Kept only: the focused node is the selection.
    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; }
        public bool MultiSelect { get; set; }
    }
}
