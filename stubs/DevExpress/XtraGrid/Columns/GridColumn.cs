// Stands in for DevExpress DevExpress.XtraGrid.Columns.GridColumn (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : System.ComponentModel.Component
    {
        public GridColumn() { }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public string ToolTip { get; set; }
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int MinWidth { get; set; }
        public string CustomizationCaption { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public void UnGroup() { }
        public string SummaryText { get; protected set; }
        public void ClearFilter() { }
        public ColumnFilterInfo FilterInfo { get; set; }
        public void Group() { }
        public int GroupIndex { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public int MaxWidth { get; set; }
        public string UnboundExpression { get; set; }
    }
}
