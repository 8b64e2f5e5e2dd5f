// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        // Group rows start expanded (otherwise collapsed until clicked).
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoUpdateTotalSummary { get; set; } = true;
    }
}
