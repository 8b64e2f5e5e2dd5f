// Stands in for DevExpress DevExpress.XtraTreeList.Nodes.TreeListNode (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList.Nodes
{
    // A row of a tree list: its cell values (an array by column, or the data record it was made from),
    // its child nodes and its expanded state.
    public class TreeListNode
    {
        bool expanded, hasChildren;
        int imageIndex = -1, selectImageIndex = -1;
        internal object[] Values;
        internal object Record;

        internal TreeListNode(int id, TreeList treeList)
        {
            Id = id;
            TreeList = treeList;
            Nodes = new TreeListNodes(null, this);
        }

        public int Id { get; }
        public TreeList TreeList { get; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        // Shows an expand button even before children are added (they are often added on BeforeExpand).
        public bool HasChildren
        {
            get { return hasChildren || Nodes.Count > 0; }
            set { hasChildren = value; TreeList.Invalidate(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { TreeList.SetExpanded(this, value); }
        }

        internal void SetExpandedCore(bool value) { expanded = value; }

        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; TreeList.Invalidate(); } }
        public int SelectImageIndex { get { return selectImageIndex; } set { selectImageIndex = value; TreeList.Invalidate(); } }
        public int StateImageIndex { get; set; } = -1;

        // column is a TreeListColumn, a column index or a field name.
        public object GetValue(object column) { return TreeList.GetNodeValue(this, column); }

        public void SetValue(object column, object value) { TreeList.SetNodeValue(this, column, value); }
    }
}
