// Stands in for DevExpress DevExpress.XtraBars.Docking.DockPanel (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    // A panel docked to a side of its form, with a caption (and close button) above its ControlContainer;
    // its inner edge can be dragged to resize it. A floating panel stays undocked where it is.
    public class DockPanel : Control
    {
        const int EdgeSize = 4;
        DockingStyle dock;
        DockVisibility visibility;
        readonly CaptionBar caption;
        readonly ResizeEdge edge;
        internal DockManager Manager;

        public DockPanel()
        {
            caption = new CaptionBar(this);
            edge = new ResizeEdge(this);
            Controls.Add(caption);
            Controls.Add(edge);
            PlaceEdge();
        }

        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DockPanelAppearance Appearance { get; } = new DockPanelAppearance();
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        /// <summary>
        /// FloatLocation and FloatSize are stored but never used for placement in this stub, unlike
        /// DevExpress, where they set a floating panel's window.
        /// </summary>
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public int SavedIndex { get; set; }
        public TabsPosition TabsPosition { get; set; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // Float, like any style not listed above, only undocks the panel where it
                    // stands in this stub, while DevExpress moves a floating panel into a separate
                    // float form.
                    default: base.Dock = DockStyle.None; break;
                }
                PlaceEdge();
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                // AutoHide leaves the panel shown and docked in this stub, while DevExpress
                // collapses an auto-hidden panel to a tab on the form's edge.
                Visible = value != DockVisibility.Hidden;
            }
        }

        bool ShowsCloseButton { get { return Options.ShowCloseButton && (Manager == null || Manager.DockingOptions.ShowCloseButton); } }

        // The caption and edge are laid out before the other children (the container fills the rest).
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == caption || e.Control == edge) return;
            caption.SendToBack();
            edge.SendToBack();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Invalidate();
        }

        void PlaceEdge()
        {
            switch (dock)
            {
                case DockingStyle.Left: edge.Dock = DockStyle.Right; break;
                case DockingStyle.Right: edge.Dock = DockStyle.Left; break;
                case DockingStyle.Top: edge.Dock = DockStyle.Bottom; break;
                case DockingStyle.Bottom: edge.Dock = DockStyle.Top; break;
            }
            edge.Visible = dock != DockingStyle.Fill && dock != DockingStyle.Float;
            edge.Cursor = edge.Dock == DockStyle.Left || edge.Dock == DockStyle.Right ? Cursors.VSplit : Cursors.HSplit;
        }

        // The panel's title, with a close button that hides the panel.
        sealed class CaptionBar : Control
        {
            readonly DockPanel panel;

            public CaptionBar(DockPanel panel)
            {
                this.panel = panel;
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
                Dock = DockStyle.Top;
                Height = Font.Height + 8;
                BackColor = SystemColors.InactiveCaption;
            }

            Rectangle CloseBounds
            {
                get
                {
                    int size = Height - 6;
                    return new Rectangle(RightToLeft == RightToLeft.Yes ? 3 : Width - size - 3, 3, size, size);
                }
            }

            protected override void OnFontChanged(EventArgs e)
            {
                base.OnFontChanged(e);
                Height = Font.Height + 8;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Rectangle text = new Rectangle(6, 0, Width - 12, Height);
                if (panel.ShowsCloseButton)
                {
                    Rectangle close = CloseBounds;
                    if (RightToLeft == RightToLeft.Yes) text.X = close.Right + 3;
                    text.Width -= close.Width + 3;
                    ControlPaint.DrawCaptionButton(e.Graphics, close, CaptionButton.Close, ButtonState.Flat);
                }
                Utils.AppearanceObject appearance = panel.Manager?.Controller?.AppearancesDocking.PanelCaption ?? panel.Appearance;
                appearance.DrawString(e.Graphics, panel.Text, text, Font, SystemColors.InactiveCaptionText, RightToLeft == RightToLeft.Yes);
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                if (e.Button == MouseButtons.Left && panel.ShowsCloseButton && CloseBounds.Contains(e.Location))
                    panel.Visibility = DockVisibility.Hidden;
            }
        }

        // The inner edge: dragging it resizes the panel.
        sealed class ResizeEdge : Control
        {
            readonly DockPanel panel;
            Point start;
            Size startSize;
            bool dragging;

            public ResizeEdge(DockPanel panel)
            {
                this.panel = panel;
                Width = Height = EdgeSize;
                BackColor = SystemColors.ControlDark;
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                dragging = e.Button == MouseButtons.Left;
                start = PointToScreen(e.Location);
                startSize = panel.Size;
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                if (!dragging) return;
                Point now = PointToScreen(e.Location);
                int dx = now.X - start.X, dy = now.Y - start.Y, least = EdgeSize * 8;
                switch (panel.dock)
                {
                    case DockingStyle.Left: panel.Width = Math.Max(least, startSize.Width + dx); break;
                    case DockingStyle.Right: panel.Width = Math.Max(least, startSize.Width - dx); break;
                    case DockingStyle.Top: panel.Height = Math.Max(least, startSize.Height + dy); break;
                    case DockingStyle.Bottom: panel.Height = Math.Max(least, startSize.Height - dy); break;
                }
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                dragging = false;
            }
        }
    }
}
