// Stands in for DevExpress DevExpress.XtraEditors.SplitGroupPanel (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    // One of the two panels of a SplitContainerControl (no caption or frame unless asked); MinSize is the least
    // the splitter leaves it.
    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel()
        {
            ShowCaption = false;
            BorderStyle = BorderStyles.NoBorder;
        }

        public int MinSize { get; set; } = 10;
    }
}
