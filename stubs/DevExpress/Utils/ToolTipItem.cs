// Stands in for DevExpress DevExpress.Utils.ToolTipItem (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    // A text line of a SuperToolTip, indented by LeftIndent pixels.
    public class ToolTipItem : BaseToolTipItem
    {
        public ToolTipItem() { }

        public string Text { get; set; } = "";
        public int LeftIndent { get; set; }

        internal override string GetText() { return Text ?? ""; }
    }
}
