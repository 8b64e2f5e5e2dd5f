// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}
