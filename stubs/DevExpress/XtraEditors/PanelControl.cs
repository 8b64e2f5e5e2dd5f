// Stands in for DevExpress DevExpress.XtraEditors.PanelControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    // A panel with a frame (none for BorderStyle NoBorder) and its Appearance's colours and font.
    public class PanelControl : Panel, ISupportInitialize, ISupportLookAndFeel
    {
        bool DevExpress.LookAndFeel.ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        private BorderStyles borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// LookAndFeel is never used in painting, and the frame is drawn with ControlPaint whatever
        /// its skin or style. DevExpress paints the panel from its LookAndFeel.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool FireScrollEventOnMouseWheel { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; PerformLayout(); Invalidate(); }
        }

        public virtual void BeginInit() { }

        public virtual void EndInit() { ApplyAppearance(); }

        internal virtual void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            Invalidate();
        }

        // The width of the frame.
        internal int BorderWidth { get { return borderStyle == BorderStyles.NoBorder ? 0 : borderStyle == BorderStyles.Default ? 2 : 1; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                r.Inflate(-BorderWidth, -BorderWidth);
                return r;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyAppearance();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle == BorderStyles.NoBorder) return;
            Rectangle r = ClientRectangle;
            if (borderStyle == BorderStyles.Default) ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.Etched);
            else ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
