// Stands in for DevExpress DevExpress.XtraEditors.VScrollBar (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors
{
    // A vertical scroll bar.
    public class VScrollBar : ScrollBarBase
    {
        public VScrollBar() : base(new System.Windows.Forms.VScrollBar())
        {
            Width = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
        }
    }
}
