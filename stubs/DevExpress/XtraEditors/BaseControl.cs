// Stands in for DevExpress DevExpress.XtraEditors.BaseControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    // Base of the editors and buttons: a WinForms control that shows its ToolTip over itself and its inner controls.
    public class BaseControl : Control, ISupportLookAndFeel
    {
        bool DevExpress.LookAndFeel.ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        private static ToolTip tips;
        private string toolTip;
        private bool showToolTips = true;
        private bool handing;

        public BaseControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string ToolTip { get { return toolTip; } set { toolTip = value; UpdateToolTip(this); } }
        public bool ShowToolTips { get { return showToolTips; } set { showToolTips = value; UpdateToolTip(this); } }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public virtual BorderStyles BorderStyle { get; set; }

        // The control that takes the focus for this one (an inner TextBox, CheckBox...), or null when it has none.
        internal virtual Control FocusTarget { get { return null; } }

        public new bool Focus()
        {
            Control target = FocusTarget;
            return target != null ? Hand(target.Focus) : base.Focus();
        }

        public override bool Focused
        {
            get { Control target = FocusTarget; return target != null ? target.Focused : base.Focused; }
        }

        protected override void Select(bool directed, bool forward)
        {
            Control target = FocusTarget;
            if (target != null) Hand(() => { target.Select(); return true; });
            else base.Select(directed, forward);
        }

        // Hands the focus to the inner control. Mono raises Enter before the focus has moved: an Enter handler that selects
        // this control again meanwhile does not start it again.
        private bool Hand(Func<bool> hand)
        {
            if (handing) return false;
            handing = true;
            try { return hand(); } finally { handing = false; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Control target = FocusTarget;
            if (target != null && target.CanFocus) target.Focus();
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            Control target = FocusTarget;
            if (target != null) target.TabStop = TabStop;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateToolTip(e.Control);
        }

        // Sends the inner control's keys and mouse to this control's own events (handlers may set Handled).
        internal void ForwardEvents(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.MouseDown += (s, e) => OnMouseDown(Translate(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Translate(inner, e));
            inner.MouseMove += (s, e) => OnMouseMove(Translate(inner, e));
            inner.MouseClick += (s, e) => OnMouseClick(Translate(inner, e));
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(inner, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        private static MouseEventArgs Translate(Control inner, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);
        }

        // Where a check glyph goes for a glyph alignment (Near, Center, Far): Near is the right side for right-to-left.
        internal static HorizontalAlignment GlyphSide(HorzAlignment alignment, bool rightToLeft)
        {
            if (alignment == HorzAlignment.Center) return HorizontalAlignment.Center;
            bool right = (alignment == HorzAlignment.Far) != rightToLeft;
            return right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        // The image at index of an ImageList or ImageCollection, or null.
        internal static System.Drawing.Image ImageFrom(object images, int index)
        {
            if (index < 0) return null;
            ImageList list = images as ImageList;
            if (list != null) return index < list.Images.Count ? list.Images[index] : null;
            ImageCollection collection = images as ImageCollection;
            if (collection != null) return index < collection.Images.Count ? collection.Images[index] : null;
            return null;
        }

        // Inner controls with a tooltip of their own (an edit's buttons) keep it.
        internal virtual bool HasOwnToolTip(Control inner) { return false; }

        internal static void SetToolTip(Control control, string text)
        {
            if (tips == null && string.IsNullOrEmpty(text)) return;
            if (tips == null) tips = new ToolTip();
            tips.SetToolTip(control, text);
        }

        private void UpdateToolTip(Control control)
        {
            if (control != this && HasOwnToolTip(control)) return;
            SetToolTip(control, showToolTips ? toolTip : null);
            foreach (Control child in control.Controls) UpdateToolTip(child);
        }
    }
}
