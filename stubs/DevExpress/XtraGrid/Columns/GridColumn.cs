// Stands in for DevExpress DevExpress.XtraGrid.Columns.GridColumn (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    // One column of a view: binds to the data source's property named FieldName (or is unbound when no such
    // property exists), with its caption, width, position, format, editor and summary.
    public class GridColumn : Component
    {
        string fieldName = "", caption;
        int visibleIndex = -1, width = 75;
        ColumnFilterInfo filterInfo;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem(this);
        }

        // The view whose Columns hold this column (set by the collection).
        internal ColumnView View { get; set; }
        // Text typed in the auto filter row.
        internal string AutoFilterText { get; set; }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; }
        public string Name { get; set; } = "";
        public string ToolTip { get; set; }
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public string CustomizationCaption { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public StringAlignment ImageAlignment { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; View?.OnColumnChanged(this, true); }
        }

        // The header text: Caption, else the field name.
        public string Caption
        {
            get { return caption ?? fieldName; }
            set { caption = value; View?.OnColumnChanged(this, false); }
        }

        RepositoryItem columnEdit;
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; View?.OnColumnChanged(this, false); }
        }

        RepositoryItem defaultEdit;
        // The editor the column edits with: ColumnEdit, else a text editor item of the column's own.
        public RepositoryItem RealColumnEdit
        {
            get { return columnEdit ?? (defaultEdit ?? (defaultEdit = new RepositoryItemTextEdit())); }
        }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(value, 1); View?.OnColumnChanged(this, false); }
        }

        // A hidden column has VisibleIndex -1; making it visible puts it after the visible columns.
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View != null ? View.NextVisibleIndex() : 0) : -1;
            }
        }

        // Setting it puts the column at that place among the visible columns (the others move along); while the
        // view is being initialized the values are kept as they are and ordered afterwards.
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                View?.OnColumnPositionChanged(this);
            }
        }

        // Sets the place without reordering the others (used by the view when it renumbers).
        internal void SetVisibleIndexQuiet(int index) { visibleIndex = index; }

        // Position among the view's group columns, or -1 when the column is not grouped.
        public int GroupIndex
        {
            get { return View != null ? View.GetGroupIndex(this) : -1; }
            set { View?.SetGroupIndex(this, value); }
        }

        public void Group() { if (GroupIndex < 0) GroupIndex = int.MaxValue; }
        public void UnGroup() { GroupIndex = -1; }

        // The footer text: the summary value in the summary's display format (empty without a summary).
        public string SummaryText
        {
            get { return SummaryItem.IsActive ? SummaryItem.GetDisplayText() : ""; }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo ?? ColumnFilterInfo.Empty; }
            set
            {
                filterInfo = value;
                if (value == null || value.IsEmpty) AutoFilterText = null;
                View?.OnColumnFilterChanged();
            }
        }

        public void ClearFilter() { FilterInfo = null; }

        // Clears the filter without telling the view (which refreshes once for all its columns).
        internal void ClearFilterQuiet()
        {
            filterInfo = null;
            AutoFilterText = null;
        }

        public override string ToString() { return Caption; }
    }
}
