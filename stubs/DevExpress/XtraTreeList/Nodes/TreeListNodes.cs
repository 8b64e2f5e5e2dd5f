// Stands in for DevExpress DevExpress.XtraTreeList.Nodes.TreeListNodes (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Nodes
{
    // The root nodes of a tree list or the children of a node.
    public class TreeListNodes : Collection<TreeListNode>
    {
        readonly TreeList treeList;
        readonly TreeListNode owner;

        internal TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            this.treeList = treeList;
            this.owner = owner;
        }

        public TreeList TreeList { get { return owner != null ? owner.TreeList : treeList; } }
        public TreeListNode ParentNode { get { return owner; } }

        protected override void InsertItem(int index, TreeListNode item)
        {
            base.InsertItem(index, item);
            item.ParentNode = owner;
            TreeList?.OnNodesChanged();
        }

        protected override void RemoveItem(int index)
        {
            TreeListNode node = this[index];
            base.RemoveItem(index);
            node.ParentNode = null;
            TreeList?.OnNodeRemoved(node, owner, index);
        }

        protected override void ClearItems()
        {
            List<TreeListNode> removed = new List<TreeListNode>(this);
            base.ClearItems();
            foreach (TreeListNode node in removed) node.ParentNode = null;
            TreeList?.OnNodesCleared(owner, removed);
        }
    }
}
