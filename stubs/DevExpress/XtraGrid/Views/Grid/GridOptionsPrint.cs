// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsPrint (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Grid
{
    // How a GridView prints: with AppearancePrint (UsePrintStyles), even/odd colours, footers.
    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintDetails { get; set; }
    }
}
