// Stands in for DevExpress DevExpress.XtraTreeList.CellValueChangedEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
