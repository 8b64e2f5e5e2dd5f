// Stands in for DevExpress DevExpress.XtraTreeList.CellValueChangedEventArgs (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; }
        public object Value { get; }
    }
}
