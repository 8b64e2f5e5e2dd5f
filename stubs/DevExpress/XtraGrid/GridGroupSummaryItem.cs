// Stands in for DevExpress DevExpress.XtraGrid.GridGroupSummaryItem (no registry serves DevExpress): written from the project's callers.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    // A summary computed for each group; shown in the group footer under ShowInGroupColumnFooter, or else in the group row.
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }
}
