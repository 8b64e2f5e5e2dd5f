// Stands in for DevExpress DevExpress.XtraTreeList.NodeEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }

        public TreeListNode Node { get; }
    }
}
