// Stands in for DevExpress DevExpress.XtraTreeList.BeforeExpandEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList
{
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
}
