// Stands in for DevExpress DevExpress.XtraGrid.GridColumnSummaryItem (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    // A column's footer summary; its field is the column's unless set.
    public class GridColumnSummaryItem : GridSummaryItem
    {
        string fieldName;

        public GridColumnSummaryItem() { }
        internal GridColumnSummaryItem(GridColumn column) { Column = column; }

        internal GridColumn Column { get; }

        public override string FieldName
        {
            get { return string.IsNullOrEmpty(fieldName) && Column != null ? Column.FieldName : fieldName; }
            set { fieldName = value; }
        }
    }
}
