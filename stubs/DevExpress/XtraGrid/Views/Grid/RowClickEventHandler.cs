// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.RowClickEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
}
