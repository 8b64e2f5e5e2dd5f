// Stands in for DevExpress DevExpress.XtraTreeList.TreeListOptionsView (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowRowFooterSummary { get; set; }
    }
}
