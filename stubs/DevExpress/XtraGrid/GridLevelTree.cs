// Stands in for DevExpress DevExpress.XtraGrid.GridLevelTree (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid
{
    // The root of a grid's master-detail levels.
    public class GridLevelTree : GridLevelNode
    {
    }
}
