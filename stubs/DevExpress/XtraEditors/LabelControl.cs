// Stands in for DevExpress DevExpress.XtraEditors.LabelControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // Text drawn with its Appearance (font, colours, alignment, wrapping). AutoSizeMode Default or Horizontal fits
    // the width to the text, Vertical the height to the text wrapped at the current width, None keeps the size.
    public class LabelControl : BaseControl
    {
        private LabelAutoSizeMode autoSizeMode;
        private bool autoEllipsis;

        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); FitSize(); Invalidate(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; FitSize(); } }

        public bool AutoEllipsis { get { return autoEllipsis; } set { autoEllipsis = value; Invalidate(); } }

        private TextFormatFlags Flags(bool wrap)
        {
            // NoPrefix draws every '&' as it stands, whereas DevExpress LabelControl by default
            // (UseMnemonic) hides a single '&' and underlines the character after it.
            TextFormatFlags flags = TextFormatFlags.NoPrefix;
            TextOptions options = Appearance.GetTextOptions();
            HorzAlignment h = options.HAlignment;
            flags |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            VertAlignment v = options.VAlignment;
            flags |= v == VertAlignment.Center ? TextFormatFlags.VerticalCenter : v == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            if (wrap) flags |= TextFormatFlags.WordBreak;
            if (autoEllipsis || options.Trimming == Trimming.EllipsisCharacter || options.Trimming == Trimming.EllipsisWord)
                flags |= TextFormatFlags.EndEllipsis;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
            return flags;
        }

        private bool Wraps
        {
            get { return autoSizeMode == LabelAutoSizeMode.Vertical || Appearance.GetTextOptions().WordWrap == WordWrap.Wrap; }
        }

        // The size the text needs (at the current width when it wraps).
        public override Size GetPreferredSize(Size proposedSize)
        {
            Font font = Appearance.GetFont(Font);
            Size text;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                text = TextRenderer.MeasureText(Text, font, new Size(Math.Max(1, Width - Padding.Horizontal), int.MaxValue), Flags(true));
            else text = TextRenderer.MeasureText(Text, font, Size.Empty, Flags(false));
            return new Size(text.Width + Padding.Horizontal, Math.Max(text.Height, font.Height) + Padding.Vertical);
        }

        private void FitSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None || Dock == DockStyle.Fill) return;
            Size preferred = GetPreferredSize(Size.Empty);
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                if (Dock != DockStyle.Left && Dock != DockStyle.Right) Height = preferred.Height;
                return;
            }
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) return;
            // Right-to-left text grows to the left, keeping its right edge.
            int right = Right;
            Size = preferred;
            if (RightToLeft == RightToLeft.Yes && (Anchor & AnchorStyles.Right) != 0 && Parent != null) Left = right - Width;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); Invalidate(); }
        protected override void OnPaddingChanged(EventArgs e) { base.OnPaddingChanged(e); FitSize(); Invalidate(); }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical) FitSize();
            Invalidate();
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); FitSize(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            Color color = Enabled ? Appearance.GetForeColor(ForeColor) : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text, Appearance.GetFont(Font), area, color, Flags(Wraps));
        }
    }
}
