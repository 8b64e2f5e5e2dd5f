// Stands in for DevExpress DevExpress.XtraTreeList.NodeEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}
