// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ColumnView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : DevExpress.XtraGrid.Views.Base.BaseView
    {
        public void DeleteSelectedRows() { }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public bool ActiveFilterEnabled { get; set; }
        public int FocusedRowHandle { get; set; }
        public int GetRowHandle(int p0) { throw new NotImplementedException(); }
        public void ClearColumnsFilter() { }
        public event SelectionChangedEventHandler SelectionChanged;
        public ViewFilter ActiveFilter { get; } = new ViewFilter();
        public event EventHandler ColumnChanged;
        public event EventHandler ColumnPositionChanged;
        public GridColumn FocusedColumn { get; set; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public object GetRowCellValue(int p0, string p1) { throw new NotImplementedException(); }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public void SelectRow(int p0) { }
        public int[] GetSelectedRows() { throw new NotImplementedException(); }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public void MoveNext() { }
        public void RefreshRow(int p0) { }
        public int RowCount { get; protected set; }
        public void UnselectRow(int p0) { }
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CellValueChangedEventHandler CellValueChanged;
        public string GetRowCellDisplayText(int p0, GridColumn p1) { throw new NotImplementedException(); }
        public void ClearSelection() { }
        public bool EditingValueModified { get; protected set; }
        public int SelectedRowsCount { get; protected set; }
        public string ActiveFilterString { get; set; }
        public event RowAllowEventHandler BeforeLeaveRow;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public int GetDataSourceRowIndex(int p0) { throw new NotImplementedException(); }
        public bool IsRowSelected(int p0) { throw new NotImplementedException(); }
        public void MovePrev() { }
        public void SelectAll() { }
    }
}
