// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView, System.ComponentModel.ISupportInitialize
    {
        public GridView() { }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public string GroupPanelText { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public int PreviewIndent { get; set; }
        public int RowSeparatorHeight { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public string VertScrollTipFieldName { get; set; }
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public void BestFitColumns() { }
        public int BestFitMaxRowCount { get; set; }
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string PreviewFieldName { get; set; }
        public int GroupCount { get; set; }
        public GridHitInfo CalcHitInfo(Point p0) { throw new NotImplementedException(); }
        public event RowCellClickEventHandler RowCellClick;
        public int ColumnPanelRowHeight { get; set; }
        public void RefreshRowCell(int p0, GridColumn p1) { }
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public string GroupFormat { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public event GridMenuEventHandler ShowGridMenu;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
