// Stands in for DevExpress DevExpress.XtraEditors.SplitContainerControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // Two panels side by side (Horizontal) or one above the other, split by a bar the mouse drags.
    // SplitterPosition is the size of the fixed panel (Panel1 unless FixedPanel is Panel2); with right-to-left,
    // Panel1 is on the right.
    public class SplitContainerControl : Control, ISupportInitialize, ISupportLookAndFeel
    {
        bool DevExpress.LookAndFeel.ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        private const int SplitterSize = 6;
        private bool horizontal = true;
        private int splitterPosition = 100;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility panelVisibility;
        private int dragOffset = -1;

        public SplitContainerControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Controls.Add(Panel1);
            Controls.Add(Panel2);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            Size = new Size(200, 100);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public bool Horizontal { get { return horizontal; } set { horizontal = value; PerformLayout(); Invalidate(); } }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                splitterPosition = value;
                PerformLayout();
            }
        }

        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; PerformLayout(); } }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set { panelVisibility = value; PerformLayout(); }
        }

        public virtual void BeginInit() { }

        public virtual void EndInit()
        {
            AppearanceCaption.ApplyTo(this);
            Appearance.ApplyTo(this);
            PerformLayout();
        }

        private int Length { get { return horizontal ? ClientSize.Width : ClientSize.Height; } }

        // Where the splitter starts, measured from the side Panel1 is on.
        private int Panel1Size
        {
            get
            {
                int room = Math.Max(0, Length - SplitterSize);
                int size = fixedPanel == SplitFixedPanel.Panel2 ? room - splitterPosition : splitterPosition;
                size = Math.Max(Panel1.MinSize, Math.Min(room - Panel2.MinSize, size));
                return Math.Max(0, Math.Min(room, size));
            }
        }

        // The splitter bar, in client coordinates.
        private Rectangle SplitterBounds
        {
            get
            {
                int at = Panel1Size;
                if (!horizontal) return new Rectangle(0, at, ClientSize.Width, SplitterSize);
                int x = RightToLeft == RightToLeft.Yes ? ClientSize.Width - at - SplitterSize : at;
                return new Rectangle(x, 0, SplitterSize, ClientSize.Height);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Size client = ClientSize;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (panelVisibility != SplitPanelVisibility.Both)
            {
                (Panel1.Visible ? Panel1 : Panel2).Bounds = new Rectangle(Point.Empty, client);
                return;
            }
            int first = Panel1Size;
            int second = Math.Max(0, Length - first - SplitterSize);
            if (!horizontal)
            {
                Panel1.Bounds = new Rectangle(0, 0, client.Width, first);
                Panel2.Bounds = new Rectangle(0, first + SplitterSize, client.Width, second);
            }
            else if (RightToLeft == RightToLeft.Yes)
            {
                Panel1.Bounds = new Rectangle(client.Width - first, 0, first, client.Height);
                Panel2.Bounds = new Rectangle(0, 0, second, client.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(0, 0, first, client.Height);
                Panel2.Bounds = new Rectangle(first + SplitterSize, 0, second, client.Height);
            }
            Invalidate();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            PerformLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (panelVisibility != SplitPanelVisibility.Both) return;
            Rectangle bar = SplitterBounds;
            using (Brush brush = new SolidBrush(SystemColors.ControlDark))
            {
                Point c = new Point(bar.X + bar.Width / 2, bar.Y + bar.Height / 2);
                for (int i = -2; i <= 2; i++)
                    e.Graphics.FillRectangle(brush, horizontal ? new Rectangle(c.X - 1, c.Y + i * 4, 2, 2) : new Rectangle(c.X + i * 4, c.Y - 1, 2, 2));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle bar = SplitterBounds;
            if (e.Button != MouseButtons.Left || !bar.Contains(e.Location)) return;
            dragOffset = horizontal ? e.X - bar.X : e.Y - bar.Y;
            Capture = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragOffset < 0)
            {
                Cursor = panelVisibility == SplitPanelVisibility.Both && SplitterBounds.Contains(e.Location)
                    ? (horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
                return;
            }
            int at = (horizontal ? e.X : e.Y) - dragOffset;
            if (horizontal && RightToLeft == RightToLeft.Yes) at = ClientSize.Width - at - SplitterSize;
            int room = Math.Max(0, Length - SplitterSize);
            at = Math.Max(0, Math.Min(room, at));
            SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? room - at : at;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragOffset = -1;
            Capture = false;
        }
    }
}
