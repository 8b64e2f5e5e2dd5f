// Stands in for DevExpress DevExpress.Utils.ToolTipTitleItem (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    // The title line of a SuperToolTip (shown bold, with AppearanceTitle).
    public class ToolTipTitleItem : ToolTipItem
    {
        public ToolTipTitleItem() { }
    }
}
