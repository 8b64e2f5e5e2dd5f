// Stands in for DevExpress DevExpress.XtraGrid.Columns.GridColumnCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    // The columns of a view; adding a column attaches it to the view.
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        internal GridColumnCollection(ColumnView view) { View = view; }

        internal ColumnView View { get; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        // The column bound to the field (or, failing that, named so).
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public int Add(GridColumn column) { return List.Add(column); }

        public void AddRange(GridColumn[] columns)
        {
            View?.BeginColumnsUpdate();
            foreach (GridColumn column in columns) Add(column);
            View?.EndColumnsUpdate();
        }

        // A new visible column bound to the field.
        public GridColumn AddField(string fieldName)
        {
            GridColumn column = CreateColumn();
            column.FieldName = fieldName;
            column.Name = "col" + fieldName;
            Add(column);
            column.Visible = true;
            return column;
        }

        protected virtual GridColumn CreateColumn() { return new GridColumn(); }

        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this)
                if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return column;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn column in this)
                if (column.Name == name) return column;
            return null;
        }

        public new IEnumerator<GridColumn> GetEnumerator()
        {
            foreach (GridColumn column in List) yield return column;
        }

        protected override void OnValidate(object value)
        {
            if (!(value is GridColumn)) throw new ArgumentException("A GridColumn is expected.");
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn column = (GridColumn)value;
            column.View = View;
            View?.OnColumnAdded(column);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GridColumn column = (GridColumn)value;
            if (column.View == View) column.View = null;
            View?.OnColumnRemoved(column);
        }

        protected override void OnClearComplete() { View?.OnColumnsChanged(); }

        protected override void OnClear()
        {
            foreach (GridColumn column in List) if (column.View == View) column.View = null;
        }
    }
}
