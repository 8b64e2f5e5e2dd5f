// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ColumnView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    // A view of columns over the rows of the grid's data source. Data rows have handles 0..DataRowCount-1 in the
    // order shown (after the filter and the sort); a handle maps to the row's index in the data source.
    public class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection properties;
        object boundSource;
        List<int> rows = new List<int>();
        readonly Dictionary<GridColumn, Dictionary<int, object>> unboundValues = new Dictionary<GridColumn, Dictionary<int, object>>();
        readonly HashSet<int> selection = new HashSet<int>();
        int focusedHandle = GridControl.InvalidRowHandle;
        int groupCount;
        bool dirty, building;
        string activeFilterString = "";
        bool activeFilterEnabled = true;
        GridColumn focusedColumn;

        public ColumnView()
        {
            Columns = CreateColumnCollection();
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public ViewFilter ActiveFilter { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler ColumnChanged;
        public event EventHandler ColumnPositionChanged;

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }

        // The behaviour options of the concrete view (GridView, CardView).
        internal virtual ColumnViewOptionsBehavior BehaviorOptions { get { return null; } }
        internal virtual ColumnViewOptionsSelection SelectionOptions { get { return null; } }
        internal bool MultiSelect { get { return SelectionOptions != null && SelectionOptions.MultiSelect; } }

        #region Data

        internal IList List { get { EnsureData(); return list; } }
        internal IReadOnlyList<int> DataRows { get { EnsureData(); return rows; } }

        public override int DataRowCount { get { EnsureData(); return rows.Count; } }

        // Rows shown (data rows, and group rows in a grouped GridView).
        public virtual int RowCount { get { return DataRowCount; } }

        public override void RefreshData()
        {
            dirty = true;
            if (!IsLocked && !building) BuildData();
        }

        internal void EnsureData()
        {
            if (dirty && !IsLocked && !building) BuildData();
        }

        // Reads the data source, filters and sorts the rows, then lets the view build its groups and totals.
        void BuildData()
        {
            building = true;
            dirty = false;
            int previousFocus = focusedHandle;
            object source = GridControl?.DataSource;
            bool sourceChanged = !ReferenceEquals(source, boundSource);
            try
            {
                if (sourceChanged)
                {
                    boundSource = source;
                    unboundValues.Clear();
                    selection.Clear();
                }
                list = ResolveList(source);
                properties = list == null ? null : GetItemProperties(list);
                ColumnViewOptionsBehavior behavior = BehaviorOptions;
                if (properties != null && Columns.Count == 0 && (behavior == null || behavior.AutoPopulateColumns)) PopulateColumns();
                rows = FilterAndSort();
                OnDataBuilt();
                selection.RemoveWhere(handle => !IsValidRowHandle(handle));
                if (sourceChanged || !IsValidRowHandle(focusedHandle))
                    focusedHandle = sourceChanged || focusedHandle == GridControl.InvalidRowHandle ? FirstRowHandle() : ClampRowHandle(focusedHandle);
            }
            finally
            {
                building = false;
            }
            OnDataChanged();
            if (sourceChanged) RaiseDataSourceChanged();
            // A new source raises it; an empty one leaves no row focused, and then, as the handle stays invalid, nothing is raised.
            if ((sourceChanged && focusedHandle != GridControl.InvalidRowHandle) || previousFocus != focusedHandle) RaiseFocusedRowChanged(previousFocus, focusedHandle);
        }

        static IList ResolveList(object source)
        {
            if (source == null) return null;
            object resolved = ListBindingHelper.GetList(source, "");
            if (resolved is IList l) return l;
            if (resolved is IEnumerable e && !(resolved is string)) return e.Cast<object>().ToList();
            return resolved == null ? null : new object[] { resolved };
        }

        static PropertyDescriptorCollection GetItemProperties(IList list)
        {
            PropertyDescriptorCollection found = ListBindingHelper.GetListItemProperties(list);
            if ((found == null || found.Count == 0) && list.Count > 0 && list[0] != null) found = TypeDescriptor.GetProperties(list[0]);
            return found;
        }

        // A column per field (called while building, so adding them does not rebuild again).
        void PopulateColumns()
        {
            foreach (PropertyDescriptor property in properties)
            {
                if (!property.IsBrowsable) continue;
                GridColumn column = Columns.AddField(property.Name);
                column.OptionsColumn.ReadOnly = property.IsReadOnly;
            }
            dirty = false;
        }

        List<int> FilterAndSort()
        {
            List<int> result = new List<int>();
            if (list == null) return result;
            FilterCriteria criteria = null;
            if (activeFilterEnabled)
            {
                try { criteria = FilterCriteria.Parse(GetFilterString()); }
                catch (FormatException) { criteria = null; }
                catch (OverflowException) { criteria = null; }
            }
            for (int i = 0; i < list.Count; i++)
            {
                int index = i;
                if (criteria == null || criteria.Fits(field => GetListValue(index, GridControl.InvalidRowHandle, field)))
                    result.Add(i);
            }
            List<GridColumnSortInfo> sorts = SortInfo.Where(s => s.Column != null && Columns.Contains(s.Column)).ToList();
            if (sorts.Count == 0) return result;
            Dictionary<int, object[]> keys = result.ToDictionary(i => i, i => sorts.Select(s => GetSortValue(i, s.Column)).ToArray());
            result.Sort((a, b) =>
            {
                for (int k = 0; k < sorts.Count; k++)
                {
                    int c = CompareSortValues(keys[a][k], keys[b][k]);
                    if (c != 0) return sorts[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return a.CompareTo(b);
            });
            return result;
        }

        object GetSortValue(int index, GridColumn column)
        {
            object value = GetListValue(index, GridControl.InvalidRowHandle, column);
            return column.SortMode == ColumnSortMode.DisplayText ? FormatCellValue(column, value) : value;
        }

        // Nulls first; then booleans, numbers and dates by value, other values as text.
        internal static int CompareSortValues(object a, object b)
        {
            bool nullA = a == null || a is DBNull, nullB = b == null || b is DBNull;
            if (nullA || nullB) return nullA == nullB ? 0 : nullA ? -1 : 1;
            return FilterCriteria.CompareValues(a, b);
        }

        // Called after the rows are filtered and sorted: a GridView builds its group rows and totals here.
        internal virtual void OnDataBuilt() { }

        // Called after a rebuild or a value change: the grid updates its scroll bars and repaints.
        internal virtual void OnDataChanged()
        {
            GridControl?.OnViewLayoutChanged(this);
        }

        internal PropertyDescriptor GetProperty(string fieldName)
        {
            if (properties == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor property = properties.Find(fieldName, true);
            // A dotted field name (ApplicantT3.Code) reads through the nested properties.
            return property != null || fieldName.IndexOf('.') < 0 ? property : PathProperty.Create(properties, fieldName);
        }

        // The last property of a path, read on the object the properties before it lead to (null when one is null).
        sealed class PathProperty : PropertyDescriptor
        {
            readonly PropertyDescriptor[] steps;

            PathProperty(string path, PropertyDescriptor[] steps) : base(path, null) { this.steps = steps; }

            internal static PathProperty Create(PropertyDescriptorCollection properties, string path)
            {
                string[] names = path.Split('.');
                PropertyDescriptor[] steps = new PropertyDescriptor[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    steps[i] = (i == 0 ? properties : TypeDescriptor.GetProperties(steps[i - 1].PropertyType)).Find(names[i], true);
                    if (steps[i] == null) return null;
                }
                return new PathProperty(path, steps);
            }

            PropertyDescriptor Last { get { return steps[steps.Length - 1]; } }

            object Owner(object row)
            {
                for (int i = 0; i < steps.Length - 1 && row != null; i++) row = steps[i].GetValue(row);
                return row;
            }

            public override object GetValue(object component)
            {
                object owner = Owner(component);
                return owner == null ? null : Last.GetValue(owner);
            }

            public override void SetValue(object component, object value)
            {
                object owner = Owner(component);
                if (owner != null) Last.SetValue(owner, value);
            }

            public override Type ComponentType { get { return steps[0].ComponentType; } }
            public override Type PropertyType { get { return Last.PropertyType; } }
            public override bool IsReadOnly { get { return Last.IsReadOnly; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }

        // A column whose field is not a property of the rows is unbound: its values come from CustomUnboundColumnData.
        internal bool IsUnbound(GridColumn column) { return properties != null && GetProperty(column.FieldName) == null; }

        internal Type GetColumnType(GridColumn column)
        {
            PropertyDescriptor property = GetProperty(column.FieldName);
            if (property != null) return property.PropertyType;
            switch (column.UnboundType)
            {
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.String: return typeof(string);
                default: return typeof(object);
            }
        }

        object GetListValue(int index, int rowHandle, string fieldName)
        {
            if (GetProperty(fieldName) == null)
            {
                GridColumn column = Columns.ColumnByFieldName(fieldName);
                if (column != null) return GetListValue(index, rowHandle, column);
            }
            return GetPropertyValue(list[index], GetProperty(fieldName));
        }

        static object GetPropertyValue(object row, PropertyDescriptor property)
        {
            if (row == null || property == null) return null;
            try { return property.GetValue(row); }
            catch (Exception) { return null; }
        }

        internal object GetListValue(int index, int rowHandle, GridColumn column)
        {
            if (list == null || index < 0 || index >= list.Count) return null;
            PropertyDescriptor property = GetProperty(column.FieldName);
            if (property != null) return GetPropertyValue(list[index], property);
            object stored = null;
            if (unboundValues.TryGetValue(column, out Dictionary<int, object> values)) values.TryGetValue(index, out stored);
            if (CustomUnboundColumnData == null) return stored;
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle, index, list[index], stored, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        #endregion

        #region Row handles and values

        internal virtual bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }
        internal virtual int FirstRowHandle() { return rows.Count > 0 ? 0 : GridControl.InvalidRowHandle; }
        internal virtual int ClampRowHandle(int rowHandle) { return rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(rowHandle, rows.Count - 1)); }

        public bool IsDataRow(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < rows.Count; }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            EnsureData();
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : -1;
        }

        // The handle of the row at dataSourceIndex in the data source (InvalidRowHandle when it is filtered out).
        public int GetRowHandle(int dataSourceIndex)
        {
            EnsureData();
            int handle = rows.IndexOf(dataSourceIndex);
            return handle >= 0 ? handle : GridControl.InvalidRowHandle;
        }

        public override object GetRow(int rowHandle)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            return index >= 0 ? list[index] : null;
        }

        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            EnsureData();
            if (rowHandle < 0) return GetGroupRowValue(rowHandle, column);
            return GetListValue(GetDataSourceRowIndex(rowHandle), rowHandle, column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null) return GetRowCellValue(rowHandle, column);
            EnsureData();
            int index = GetDataSourceRowIndex(rowHandle);
            return index >= 0 ? GetPropertyValue(list[index], GetProperty(fieldName)) : null;
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        // A group row's value for its group column (null for the other columns).
        internal virtual object GetGroupRowValue(int rowHandle, GridColumn column) { return null; }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : FormatCellValue(column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));
        }

        // The text a cell shows: the column's DisplayFormat when it has one, else its editor's text (lookup display member...).
        internal string FormatCellValue(GridColumn column, object value)
        {
            bool columnFormat = column.DisplayFormat.FormatType != DevExpress.Utils.FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString);
            if (column.ColumnEdit != null && !columnFormat)
            {
                string text = EditorBridge.GetDisplayText(column.ColumnEdit, value);
                if (text != null) return text;
            }
            if (value == null || value is DBNull) return "";
            return column.DisplayFormat.Format(value);
        }

        // Stores a value in a cell (the row's property, or the unbound storage and CustomUnboundColumnData), then raises CellValueChanged.
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            int index = GetDataSourceRowIndex(rowHandle);
            if (index < 0) return;
            object row = list[index];
            PropertyDescriptor property = GetProperty(column.FieldName);
            if (property != null)
            {
                if (property.IsReadOnly) return;
                property.SetValue(row, ConvertValue(value, property.PropertyType));
                (row as IEditableObject)?.EndEdit();
            }
            else
            {
                value = ConvertValue(value, GetColumnType(column));
                if (!unboundValues.TryGetValue(column, out Dictionary<int, object> values)) unboundValues[column] = values = new Dictionary<int, object>();
                values[index] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, index, row, value, false));
            }
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            OnValuesChanged();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        // Called after a cell value changes: totals are recomputed and the grid repainted.
        internal virtual void OnValuesChanged() { Invalidate(); }

        // Converts an edited value (often text) to the column's type; throws FormatException when it cannot.
        internal static object ConvertValue(object value, Type type)
        {
            if (type == null || type == typeof(object)) return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s && s.Length == 0 && target != typeof(string)))
            {
                if (!type.IsValueType || Nullable.GetUnderlyingType(type) != null) return value is DBNull ? value : null;
                return Activator.CreateInstance(type);
            }
            if (target.IsInstanceOfType(value)) return value;
            if (value is string text)
            {
                if (target == typeof(bool) && bool.TryParse(text, out bool flag)) return flag;
                TypeConverter converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(typeof(string)))
                {
                    try { return converter.ConvertFromString(null, CultureInfo.CurrentCulture, target.IsPrimitive || target == typeof(decimal) ? text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "") : text); }
                    catch (Exception ex) when (!(ex is FormatException)) { throw new FormatException(ex.Message, ex); }
                }
            }
            try { return target.IsEnum ? Enum.ToObject(target, value) : Convert.ChangeType(value, target, CultureInfo.CurrentCulture); }
            catch (InvalidCastException ex) { throw new FormatException(ex.Message, ex); }
            catch (OverflowException ex) { throw new FormatException(ex.Message, ex); }
        }

        // Deletes the selected rows from the data source (a list's items, a DataView's rows).
        public void DeleteSelectedRows()
        {
            EnsureData();
            List<object> items = GetSelectedRows().Where(h => h >= 0).Select(GetRow).Where(o => o != null).ToList();
            if (items.Count == 0 || list == null || list.IsReadOnly) return;
            foreach (object item in items)
            {
                if (item is DataRowView view) view.Delete();
                else if (!list.IsFixedSize) list.Remove(item);
            }
            selection.Clear();
            RefreshData();
        }

        #endregion

        #region Focus and selection

        public int FocusedRowHandle
        {
            get { EnsureData(); return focusedHandle; }
            set { SetFocusedRowHandle(value); }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                if (focusedColumn != null && focusedColumn.Visible && Columns.Contains(focusedColumn)) return focusedColumn;
                return GetVisibleColumns().FirstOrDefault();
            }
            set
            {
                if (focusedColumn == value) return;
                CloseEditor();
                focusedColumn = value;
                Invalidate();
            }
        }

        // Moves the focus (unless BeforeLeaveRow refuses); raises FocusedRowChanged. Returns whether the focus is on rowHandle.
        internal bool SetFocusedRowHandle(int rowHandle)
        {
            EnsureData();
            if (rowHandle == focusedHandle) return true;
            if (!IsValidRowHandle(rowHandle)) return false;
            if (!CloseEditor()) return false;
            if (IsValidRowHandle(focusedHandle) && BeforeLeaveRow != null)
            {
                RowAllowEventArgs e = new RowAllowEventArgs(focusedHandle, true);
                BeforeLeaveRow(this, e);
                if (!e.Allow) return false;
            }
            int previous = focusedHandle;
            focusedHandle = rowHandle;
            MakeRowVisible(rowHandle);
            Invalidate();
            RaiseFocusedRowChanged(previous, rowHandle);
            return focusedHandle == rowHandle;
        }

        internal virtual void MakeRowVisible(int rowHandle) { }

        // Whether the focused row is the last shown row.
        public bool IsLastRow { get { EnsureData(); return rows.Count > 0 && focusedHandle == rows.Count - 1; } }

        public void MoveNext() { MoveBy(1); }
        public void MovePrev() { MoveBy(-1); }
        public void MoveFirst() { FocusedRowHandle = FirstRowHandle(); }
        public void MoveLast() { MoveBy(int.MaxValue / 2); }

        // Moves the focus by delta shown rows.
        internal virtual void MoveBy(int delta)
        {
            EnsureData();
            if (rows.Count == 0) return;
            FocusedRowHandle = Math.Max(0, Math.Min(rows.Count - 1, (focusedHandle < 0 ? 0 : focusedHandle) + delta));
        }

        // With MultiSelect the selected rows; otherwise the focused row.
        public int[] GetSelectedRows()
        {
            EnsureData();
            if (!MultiSelect) return IsValidRowHandle(focusedHandle) ? new[] { focusedHandle } : new int[0];
            return selection.OrderBy(h => h).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public bool IsRowSelected(int rowHandle)
        {
            EnsureData();
            return MultiSelect ? selection.Contains(rowHandle) : rowHandle == focusedHandle && IsValidRowHandle(rowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            EnsureData();
            if (!MultiSelect || !IsValidRowHandle(rowHandle) || !selection.Add(rowHandle)) return;
            OnSelectionChanged();
        }

        public void UnselectRow(int rowHandle)
        {
            if (selection.Remove(rowHandle)) OnSelectionChanged();
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            EnsureData();
            if (!MultiSelect) return;
            foreach (int handle in GetHandlesBetween(startRowHandle, endRowHandle)) selection.Add(handle);
            OnSelectionChanged();
        }

        public void ClearSelection()
        {
            if (selection.Count == 0) return;
            selection.Clear();
            OnSelectionChanged();
        }

        public void SelectAll()
        {
            EnsureData();
            if (!MultiSelect) return;
            for (int i = 0; i < rows.Count; i++) selection.Add(i);
            OnSelectionChanged();
        }

        // The row handles shown from one handle to the other, both included.
        internal virtual IEnumerable<int> GetHandlesBetween(int a, int b)
        {
            int from = Math.Max(0, Math.Min(a, b)), to = Math.Min(rows.Count - 1, Math.Max(a, b));
            for (int i = from; i <= to; i++) yield return i;
        }

        internal void SetSelection(IEnumerable<int> handles)
        {
            selection.Clear();
            foreach (int handle in handles) selection.Add(handle);
            OnSelectionChanged();
        }

        void OnSelectionChanged()
        {
            Invalidate();
            RaiseSelectionChanged(new SelectionChangedEventArgs());
        }

        protected virtual void RaiseFocusedRowChanged(int previousHandle, int focusedHandle)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previousHandle, focusedHandle));
        }

        protected virtual void RaiseSelectionChanged(SelectionChangedEventArgs e) { SelectionChanged?.Invoke(this, e); }
        protected virtual void RaiseCellValueChanged(CellValueChangedEventArgs e) { CellValueChanged?.Invoke(this, e); }

        internal void RaiseValidatingEditor(BaseContainerValidateEditorEventArgs e) { ValidatingEditor?.Invoke(this, e); }

        /// <summary>
        /// The handle is ignored: this stub repaints the whole view, unlike DevExpress, where
        /// RefreshRow redraws only the given row.
        /// </summary>
        public void RefreshRow(int rowHandle) { Invalidate(); }

        #endregion

        #region Editing

        // The in-place editor of the focused cell, if one is open.
        public Control ActiveEditor { get; internal set; }

        // Whether the open editor's value differs from the cell's.
        public bool EditingValueModified { get; internal set; }

        /// <summary>
        /// The base ShowEditor does nothing in this stub, so a view that does not override it opens
        /// no editor, unlike DevExpress, where ShowEditor opens the focused cell's in-place editor.
        /// </summary>
        public virtual void ShowEditor() { }

        // Hides the editor without saving its value.
        public virtual void HideEditor() { }

        // Saves the editor's value and closes it; false when the value is refused (the editor stays open).
        public virtual bool CloseEditor() { return true; }

        /// <summary>
        /// In this stub PostEditor closes the editor just as CloseEditor does, unlike DevExpress,
        /// where PostEditor saves the edited value and leaves the editor open.
        /// </summary>
        public bool PostEditor() { return CloseEditor(); }

        #endregion

        // Exports the data rows: a value and a display text per visible column.
        internal override void FillExport(ExportSheet sheet, bool expandAll, Action<int> progress)
        {
            EnsureData();
            CloseEditor();
            List<GridColumn> columns = GetVisibleColumns();
            sheet.Title = string.IsNullOrEmpty(ViewCaption) ? "Sheet1" : ViewCaption;
            sheet.RightToLeft = GridControl != null && GridControl.IsRightToLeft;
            foreach (GridColumn column in columns)
            {
                sheet.Headers.Add(column.Caption);
                sheet.FieldNames.Add(column.FieldName);
            }
            for (int handle = 0; handle < rows.Count; handle++)
            {
                sheet.Rows.Add(ExportDataRow(columns, handle));
                progress?.Invoke((handle + 1) * 100 / rows.Count);
            }
        }

        internal ExportRow ExportDataRow(List<GridColumn> columns, int handle)
        {
            object[] values = columns.Select(c => GetRowCellValue(handle, c)).ToArray();
            string[] texts = columns.Select((c, k) => FormatCellValue(c, values[k])).ToArray();
            return new ExportRow { Kind = ExportRowKind.Data, Values = values, Texts = texts };
        }

        #region Columns, sorting, grouping, filtering

        // The visible columns in the order shown.
        internal virtual List<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> all = Columns.ToList();
            return all.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => all.IndexOf(c)).ToList();
        }

        // Puts the column at its VisibleIndex among the visible columns and numbers them 0, 1, 2...
        void Renumber(GridColumn moved)
        {
            List<GridColumn> all = Columns.ToList();
            List<GridColumn> visible = all.Where(c => c.Visible && c != moved).OrderBy(c => c.VisibleIndex).ThenBy(c => all.IndexOf(c)).ToList();
            if (moved != null && moved.Visible && all.Contains(moved)) visible.Insert(Math.Min(moved.VisibleIndex, visible.Count), moved);
            for (int i = 0; i < visible.Count; i++) visible[i].SetVisibleIndexQuiet(i);
        }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (GridColumn column in Columns) if (column.VisibleIndex > max) max = column.VisibleIndex;
            return max + 1;
        }

        public override void EndInit()
        {
            Renumber(null);
            base.EndInit();
        }

        internal void BeginColumnsUpdate() { BeginDataUpdate(); }
        internal void EndColumnsUpdate() { EndDataUpdate(); }

        internal void OnColumnAdded(GridColumn column)
        {
            if (!IsInitializing && column.Visible) Renumber(column);
            RefreshData();
        }

        internal void OnColumnsChanged() { RefreshData(); }

        internal void OnColumnRemoved(GridColumn column)
        {
            int index = SortInfo.IndexOf(column);
            if (index >= 0)
            {
                if (index < groupCount) groupCount--;
                SortInfo.RemoveAt(index);
            }
            if (!IsInitializing) Renumber(null);
            RefreshData();
        }

        internal void OnColumnChanged(GridColumn column, bool fieldChanged)
        {
            if (fieldChanged) RefreshData();
            else LayoutChanged();
            ColumnChanged?.Invoke(column, EventArgs.Empty);
        }

        internal void OnColumnPositionChanged(GridColumn column)
        {
            if (!IsInitializing) Renumber(column);
            LayoutChanged();
            ColumnPositionChanged?.Invoke(column, EventArgs.Empty);
        }

        internal void OnSortChanged() { RefreshData(); }

        // How many of the first SortInfo entries group the rows (GridView.GroupCount).
        internal int GroupCountCore
        {
            get { return Math.Min(groupCount, SortInfo.Count); }
            set
            {
                groupCount = Math.Max(0, value);
                RefreshData();
            }
        }

        internal int StoredGroupCount { get { return groupCount; } }

        internal int GetGroupIndex(GridColumn column)
        {
            int index = SortInfo.IndexOf(column);
            return index >= 0 && index < GroupCountCore ? index : -1;
        }

        internal void SetGroupIndex(GridColumn column, int index)
        {
            int current = GetGroupIndex(column);
            if (current == index) return;
            BeginDataUpdate();
            int sortIndex = SortInfo.IndexOf(column);
            ColumnSortOrder order = sortIndex >= 0 ? SortInfo[sortIndex].SortOrder : ColumnSortOrder.Ascending;
            if (sortIndex >= 0) SortInfo.RemoveAt(sortIndex);
            if (current >= 0) groupCount = GroupCountCore - 1;
            if (index >= 0)
            {
                groupCount = GroupCountCore + 1;
                SortInfo.Insert(Math.Min(index, groupCount - 1), new GridColumnSortInfo(column, order));
            }
            EndDataUpdate();
        }

        // The column's sort direction, or null when it is not sorted.
        internal ColumnSortOrder? GetSortOrder(GridColumn column)
        {
            int index = SortInfo.IndexOf(column);
            return index >= 0 ? SortInfo[index].SortOrder : (ColumnSortOrder?)null;
        }

        // A header click: sorts by the column (ascending, then descending); group columns keep their place.
        internal void ToggleSort(GridColumn column)
        {
            ColumnSortOrder? current = GetSortOrder(column);
            ColumnSortOrder order = current == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginDataUpdate();
            int groupIndex = GetGroupIndex(column);
            if (groupIndex >= 0)
            {
                SortInfo.RemoveAt(groupIndex);
                SortInfo.Insert(groupIndex, new GridColumnSortInfo(column, order));
            }
            else
            {
                while (SortInfo.Count > GroupCountCore) SortInfo.RemoveAt(SortInfo.Count - 1);
                groupCount = GroupCountCore;
                SortInfo.Add(new GridColumnSortInfo(column, order));
            }
            EndDataUpdate();
        }

        public bool ActiveFilterEnabled
        {
            get { return activeFilterEnabled; }
            set { activeFilterEnabled = value; RefreshData(); }
        }

        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value ?? "";
                OnColumnFilterChanged();
            }
        }

        // The column filters and ActiveFilterString joined with And.
        internal string GetFilterString()
        {
            List<string> parts = new List<string>();
            foreach (GridColumn column in Columns)
                if (!column.FilterInfo.IsEmpty) parts.Add(column.FilterInfo.FilterString);
            if (activeFilterString.Trim().Length > 0) parts.Add(activeFilterString);
            return parts.Count == 1 ? parts[0] : string.Join(" And ", parts.Select(p => "(" + p + ")"));
        }

        internal void OnColumnFilterChanged()
        {
            RefreshData();
            RaiseColumnFilterChanged();
        }

        public void ClearColumnsFilter()
        {
            BeginDataUpdate();
            foreach (GridColumn column in Columns) column.ClearFilterQuiet();
            activeFilterString = "";
            EndDataUpdate();
            RaiseColumnFilterChanged();
        }

        #endregion
    }
}
