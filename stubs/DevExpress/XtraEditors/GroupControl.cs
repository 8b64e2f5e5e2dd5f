// Stands in for DevExpress DevExpress.XtraEditors.GroupControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // A panel with a caption bar (its Text, drawn with AppearanceCaption) above its contents.
    public class GroupControl : PanelControl
    {
        private bool showCaption = true;

        public GroupControl()
        {
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public bool ShowCaption { get { return showCaption; } set { showCaption = value; PerformLayout(); Invalidate(); } }

        internal int CaptionHeight { get { return showCaption ? AppearanceCaption.GetFont(Font).Height + 6 : 0; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int caption = CaptionHeight;
                return new Rectangle(r.X, r.Y + caption, r.Width, Math.Max(0, r.Height - caption));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int caption = CaptionHeight;
            if (caption == 0) return;
            int border = BorderWidth;
            Rectangle bar = new Rectangle(border, border, Width - 2 * border, caption);
            AppearanceCaption.DrawBackground(e.Graphics, bar, SystemColors.ControlLight);
            Rectangle text = Rectangle.Inflate(bar, -4, 0);
            AppearanceCaption.DrawString(e.Graphics, Text, text, Font, ForeColor, RightToLeft == RightToLeft.Yes);
            using (Pen pen = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(pen, bar.Left, bar.Bottom - 1, bar.Right, bar.Bottom - 1);
        }
    }
}
