// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
}
