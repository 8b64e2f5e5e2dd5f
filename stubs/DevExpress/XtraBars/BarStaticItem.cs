// Stands in for DevExpress DevExpress.XtraBars.BarStaticItem (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    // A text (typically in a status bar).
    public class BarStaticItem : BarItem
    {
        StringAlignment textAlignment;

        public BarStaticItem() { }

        public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; UpdateViews(); } }

        internal override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            ToolStripLabel view = new ToolStripLabel();
            view.Click += delegate { PerformClick(link); };
            return view;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }
}
