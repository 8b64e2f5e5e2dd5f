// Stands in for DevExpress DevExpress.Utils.AppearanceObject (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    // Font, colours and text options of one painted element. Setting a value also sets its Options.UseXxx flag;
    // a value not set falls back to the parent appearance, then to the defaults given at construction.
    public class AppearanceObject : ICloneable
    {
        readonly AppearanceObject parent;
        readonly AppearanceDefault defaults;
        Font font;
        Color backColor, foreColor, backColor2, borderColor;
        LinearGradientMode gradientMode;

        public AppearanceObject()
        {
            TextOptions = new TextOptions { Changed = OnChanged };
            Options = new AppearanceOptions { Changed = OnChanged };
        }

        public AppearanceObject(AppearanceObject parent, AppearanceDefault defaults) : this()
        {
            this.parent = parent;
            this.defaults = defaults;
        }

        public TextOptions TextOptions { get; }
        public AppearanceOptions Options { get; }

        public Font Font
        {
            get { return font ?? parent?.Font ?? Control.DefaultFont; }
            set { font = value; Options.SetUseFont(value != null); OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.SetUseBackColor(!value.IsEmpty); OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.SetUseForeColor(!value.IsEmpty); OnChanged(); }
        }

        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; OnChanged(); }
        }

        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; OnChanged(); }
        }

        // An image shown with the element (a bar's caption image).
        public Image Image { get; set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Options.SetUseBorderColor(!value.IsEmpty); OnChanged(); }
        }

        public event EventHandler Changed;

        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        // The colour actually used: own if set, else the parent's, else the defaults', else the fallback.
        internal Color GetForeColor(Color fallback)
        {
            if (Options.UseForeColor && !foreColor.IsEmpty) return foreColor;
            Color inherited = parent != null ? parent.GetForeColor(Color.Empty) : Color.Empty;
            if (!inherited.IsEmpty) return inherited;
            return defaults != null && !defaults.ForeColor.IsEmpty ? defaults.ForeColor : fallback;
        }

        internal Color GetBackColor(Color fallback)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) return backColor;
            Color inherited = parent != null ? parent.GetBackColor(Color.Empty) : Color.Empty;
            if (!inherited.IsEmpty) return inherited;
            return defaults != null && !defaults.BackColor.IsEmpty ? defaults.BackColor : fallback;
        }

        internal Font GetFont(Font fallback)
        {
            if (Options.UseFont && font != null) return font;
            return parent != null ? parent.GetFont(fallback) : fallback;
        }

        internal bool UsesTextOptions { get { return Options.UseTextOptions || (parent != null && parent.UsesTextOptions); } }

        // The text options in force: own when UseTextOptions, else the parent's.
        internal TextOptions GetTextOptions()
        {
            if (Options.UseTextOptions || parent == null) return TextOptions;
            return parent.GetTextOptions();
        }

        internal StringFormat GetStringFormat(bool rightToLeft)
        {
            TextOptions options = GetTextOptions();
            StringFormat format = new StringFormat();
            format.Alignment = ToStringAlignment(options.HAlignment, StringAlignment.Near);
            format.LineAlignment = options.VAlignment == VertAlignment.Top ? StringAlignment.Near
                : options.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (options.WordWrap != WordWrap.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            if (options.RightToLeft == RightToLeft.Yes || (options.RightToLeft == RightToLeft.Inherit && rightToLeft))
                format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            format.Trimming = options.Trimming == Trimming.None ? StringTrimming.None
                : options.Trimming == Trimming.Character ? StringTrimming.Character
                : options.Trimming == Trimming.Word ? StringTrimming.Word
                : options.Trimming == Trimming.EllipsisWord ? StringTrimming.EllipsisWord
                : StringTrimming.EllipsisCharacter;
            format.HotkeyPrefix = options.HotkeyPrefix == HKeyPrefix.Show ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
            return format;
        }

        static StringAlignment ToStringAlignment(HorzAlignment alignment, StringAlignment byDefault)
        {
            switch (alignment)
            {
                case HorzAlignment.Near: return StringAlignment.Near;
                case HorzAlignment.Center: return StringAlignment.Center;
                case HorzAlignment.Far: return StringAlignment.Far;
                default: return byDefault;
            }
        }

        // Horizontal alignment for WinForms text controls (Near/Far follow the control's RightToLeft mirroring).
        internal HorizontalAlignment GetHorizontalAlignment(HorizontalAlignment byDefault)
        {
            if (!UsesTextOptions) return byDefault;
            switch (GetTextOptions().HAlignment)
            {
                case HorzAlignment.Near: return HorizontalAlignment.Left;
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return byDefault;
            }
        }

        internal ContentAlignment GetContentAlignment(ContentAlignment byDefault)
        {
            TextOptions options = GetTextOptions();
            int column = options.HAlignment == HorzAlignment.Center ? 1 : options.HAlignment == HorzAlignment.Far ? 2
                : options.HAlignment == HorzAlignment.Near ? 0 : ColumnOf(byDefault);
            int row = options.VAlignment == VertAlignment.Top ? 0 : options.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + column));
        }

        static int ColumnOf(ContentAlignment alignment)
        {
            int bit = (int)alignment;
            int index = 0;
            while (bit > 1) { bit >>= 1; index++; }
            return index % 4;
        }

        // Applies what is set (font, colours, text alignment, right-to-left) to a WinForms control.
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            Font f = GetFont(null);
            if (f != null && !f.Equals(c.Font)) c.Font = f;
            Color fore = GetForeColor(Color.Empty);
            if (!fore.IsEmpty && fore != c.ForeColor) c.ForeColor = fore;
            Color back = GetBackColor(Color.Empty);
            if (!back.IsEmpty && back != c.BackColor)
            {
                try { c.BackColor = back; }
                catch (ArgumentException) { }  // a transparent colour on a control that cannot show it
            }
            if (!UsesTextOptions) return;
            TextOptions options = GetTextOptions();
            if (options.RightToLeft != RightToLeft.Inherit && c.RightToLeft != options.RightToLeft) c.RightToLeft = options.RightToLeft;
            if (options.HAlignment == HorzAlignment.Default && options.VAlignment == VertAlignment.Default) return;
            if (c is TextBox textBox) textBox.TextAlign = GetHorizontalAlignment(textBox.TextAlign);
            else if (c is Label label) label.TextAlign = GetContentAlignment(label.TextAlign);
            else if (c is ButtonBase button) button.TextAlign = GetContentAlignment(button.TextAlign);
            else if (c is NumericUpDown upDown) upDown.TextAlign = GetHorizontalAlignment(upDown.TextAlign);
        }

        // Draws text in bounds with the font, colour and text options in force.
        internal void DrawString(Graphics g, string text, Rectangle bounds, Font fallbackFont, Color fallbackColor, bool rightToLeft)
        {
            if (string.IsNullOrEmpty(text)) return;
            using (StringFormat format = GetStringFormat(rightToLeft))
            using (Brush brush = new SolidBrush(GetForeColor(fallbackColor)))
                g.DrawString(text, GetFont(fallbackFont), brush, bounds, format);
        }

        public void DrawBackground(GraphicsCache cache, Rectangle bounds)
        {
            DrawBackground(cache.Graphics, bounds, Color.Empty);
        }

        internal void DrawBackground(Graphics g, Rectangle bounds, Color fallback)
        {
            Color back = GetBackColor(fallback);
            if (back.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0) return;
            Color back2 = Options.UseBackColor ? backColor2 : Color.Empty;
            if (back2.IsEmpty)
                using (Brush brush = new SolidBrush(back)) g.FillRectangle(brush, bounds);
            else
                using (Brush brush = new LinearGradientBrush(bounds, back, back2, gradientMode)) g.FillRectangle(brush, bounds);
        }

        public void Reset()
        {
            font = null;
            backColor = foreColor = backColor2 = borderColor = Color.Empty;
            gradientMode = LinearGradientMode.Horizontal;
            TextOptions.Reset();
            Options.Reset();
            OnChanged();
        }

        public bool ShouldSerialize()
        {
            return font != null || !backColor.IsEmpty || !foreColor.IsEmpty || !backColor2.IsEmpty || !borderColor.IsEmpty
                || Options.ShouldSerialize() || TextOptions.ShouldSerialize();
        }

        // Copies every setting of source into this appearance.
        internal void Assign(AppearanceObject source)
        {
            font = source.font;
            backColor = source.backColor;
            foreColor = source.foreColor;
            backColor2 = source.backColor2;
            borderColor = source.borderColor;
            gradientMode = source.gradientMode;
            TextOptions.Assign(source.TextOptions);
            Options.Assign(source.Options);
            OnChanged();
        }

        // A new appearance taking each setting from the first layer that uses it (layers[0] wins).
        internal static AppearanceObject Combine(params AppearanceObject[] layers)
        {
            AppearanceObject result = new AppearanceObject();
            for (int i = layers.Length - 1; i >= 0; i--)
            {
                AppearanceObject layer = layers[i];
                if (layer == null) continue;
                if (layer.Options.UseFont && layer.font != null) result.Font = layer.font;
                if (layer.Options.UseForeColor && !layer.foreColor.IsEmpty) result.ForeColor = layer.foreColor;
                if (layer.Options.UseBackColor && !layer.backColor.IsEmpty)
                {
                    result.BackColor = layer.backColor;
                    result.backColor2 = layer.backColor2;
                    result.gradientMode = layer.gradientMode;
                }
                if (layer.Options.UseBorderColor && !layer.borderColor.IsEmpty) result.BorderColor = layer.borderColor;
                if (layer.Options.UseTextOptions)
                {
                    result.TextOptions.Assign(layer.TextOptions);
                    result.Options.UseTextOptions = true;
                }
            }
            return result;
        }

        public virtual object Clone()
        {
            AppearanceObject copy = new AppearanceObject(parent, defaults);
            copy.Assign(this);
            return copy;
        }
    }
}
