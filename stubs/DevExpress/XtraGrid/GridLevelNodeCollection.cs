// Stands in for DevExpress DevExpress.XtraGrid.GridLevelNodeCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraGrid
{
    // The child levels of a level node.
    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int index] { get { return (GridLevelNode)List[index]; } }
        public int Add(GridLevelNode node) { return List.Add(node); }

        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode node in nodes) Add(node);
        }
    }
}
