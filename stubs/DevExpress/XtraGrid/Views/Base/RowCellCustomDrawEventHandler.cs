// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
