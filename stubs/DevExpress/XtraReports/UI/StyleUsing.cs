// Stands in for DevExpress DevExpress.XtraReports.UI.StyleUsing (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Which appearance values a control takes from its parent or style (kept as set).</summary>
    public class StyleUsing
    {
        public StyleUsing()
        {
            UseFont = UseBorders = UseBorderColor = UseForeColor = UseBackColor = UseBorderWidth = UseTextAlignment = UsePadding = true;
        }

        public bool UseFont { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UsePadding { get; set; }
    }
}
