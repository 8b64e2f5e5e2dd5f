// Stands in for DevExpress DevExpress.XtraTreeList.FocusedNodeChangedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        // The newly focused node (null when none is).
        public TreeListNode Node { get; }
    }
}
