// Stands in for DevExpress DevExpress.XtraTreeList.FocusedNodeChangedEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}
