// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    // Asks for (IsGetData) or hands over (IsSetData) the value of an unbound column's cell.
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int rowHandle, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            RowHandle = rowHandle;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int RowHandle { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData { get { return !IsGetData; } }
    }
}
