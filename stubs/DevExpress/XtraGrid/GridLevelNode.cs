// Stands in for DevExpress DevExpress.XtraGrid.GridLevelNode (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    // A master-detail level (a relation name and the view that shows it); kept only: detail rows are not shown.
    public class GridLevelNode
    {
        public GridLevelNode() { }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
}
