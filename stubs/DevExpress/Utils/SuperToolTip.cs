// Stands in for DevExpress DevExpress.Utils.SuperToolTip (no registry serves DevExpress): written from the project's callers.
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // A tooltip made of a title line and text lines.
    public class SuperToolTip
    {
        public SuperToolTip() { }

        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public Padding Padding { get; set; }

        // The first title item's text.
        internal string GetTitle()
        {
            foreach (BaseToolTipItem item in Items)
                if (item is ToolTipTitleItem) return item.GetText();
            return "";
        }

        // The text of every item but the first title, a line each.
        internal string GetBody()
        {
            StringBuilder text = new StringBuilder();
            bool titleSeen = false;
            foreach (BaseToolTipItem item in Items)
            {
                if (item is ToolTipTitleItem && !titleSeen) { titleSeen = true; continue; }
                if (text.Length > 0) text.AppendLine();
                text.Append(item.GetText());
            }
            return text.ToString();
        }
    }
}
