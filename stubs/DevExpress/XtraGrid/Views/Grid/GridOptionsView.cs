// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsView (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Grid
{
    // What a GridView shows: group panel, indicator, auto filter row, footer, even/odd row colours, lines.
    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        // Columns are stretched or shrunk to fill the grid's width; otherwise the grid scrolls sideways.
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowPreviewLines { get; set; } = true;
        public bool AutoCalcPreviewLineCount { get; set; }
    }
}
