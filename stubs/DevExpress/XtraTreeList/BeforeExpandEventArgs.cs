// Stands in for DevExpress DevExpress.XtraTreeList.BeforeExpandEventArgs (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }

        // Set false to keep the node collapsed.
        public bool CanExpand { get; set; } = true;
    }
}
