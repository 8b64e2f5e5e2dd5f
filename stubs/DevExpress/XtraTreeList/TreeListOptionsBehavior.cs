// Stands in for DevExpress DevExpress.XtraTreeList.TreeListOptionsBehavior (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList
{
    // Editable (with a column's AllowEdit and ReadOnly) decides whether cells with a ColumnEdit can be edited.
    public class TreeListOptionsBehavior
    {
        public bool AutoMoveRowFocus { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool Editable { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
    }
}
