// Stands in for DevExpress DevExpress.XtraPrinting.TextBrick (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    /// <summary>A box with text, background and borders.</summary>
    public class TextBrick : VisualBrick
    {
        /// <summary>Pixels (1/96 inch) to hundredths of an inch.</summary>
        internal const float PixelToHundredths = 100f / 96f;

        public TextBrick()
        {
            Text = "";
            ForeColor = Color.Black;
            BorderColor = Color.Black;
            BorderWidth = PixelToHundredths;
            WordWrap = true;
        }

        public Font Font { get; set; }
        public HorzAlignment HorzAlignment { get; set; }
        public VertAlignment VertAlignment { get; set; }
        public Color BackColor { get; set; }

        internal string Text { get; set; }
        internal Color ForeColor { get; set; }
        internal BorderSide Borders { get; set; }
        internal Color BorderColor { get; set; }
        /// <summary>In hundredths of an inch.</summary>
        internal float BorderWidth { get; set; }
        /// <summary>Inner spacing (left, top, right, bottom) in hundredths of an inch.</summary>
        internal RectangleF Padding { get; set; }
        internal bool RightToLeft { get; set; }
        internal bool WordWrap { get; set; }
        /// <summary>The text holds page tokens such as [Page #] that are filled in when the page is drawn.</summary>
        internal bool PageTokens { get; set; }

        internal Font FontOrDefault
        {
            get { return Font ?? SystemFonts.DefaultFont; }
        }

        internal override void Draw(Graphics graphics, int pageNumber, int pageCount)
        {
            RectangleF rect = Bounds;
            FillBack(graphics, rect, BackColor);
            string text = PageTokens ? FillTokens(Text, pageNumber, pageCount) : Text;
            if (!string.IsNullOrEmpty(text))
            {
                using (StringFormat format = CreateFormat())
                using (Font font = WorldFont())
                using (var brush = new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor))
                    graphics.DrawString(text, font, brush, InnerRect(rect), format);
            }
            DrawBorders(graphics, rect, Borders, BorderColor, BorderWidth);
        }

        /// <summary>The height the text needs at the brick's width, padding included.</summary>
        internal float MeasureHeight(Graphics graphics)
        {
            if (string.IsNullOrEmpty(Text))
                return 0;
            RectangleF inner = InnerRect(Bounds);
            using (StringFormat format = CreateFormat())
            using (Font font = WorldFont())
            {
                SizeF size = graphics.MeasureString(Text, font, new SizeF(Math.Max(1f, inner.Width), 100000f), format);
                return size.Height + Padding.Y + Padding.Height;
            }
        }

        /// <summary>The height of one line of text, in hundredths of an inch.</summary>
        internal float LineHeight
        {
            get { return FontOrDefault.SizeInPoints * 100f / 72f * 1.2f; }
        }

        /// <summary>
        /// The font sized in world units (hundredths of an inch): pages are drawn with one world unit a hundredth
        /// of an inch, and such a font prints at its size whatever the device and zoom.
        /// </summary>
        private Font WorldFont()
        {
            Font font = FontOrDefault;
            return new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.World);
        }

        private RectangleF InnerRect(RectangleF rect)
        {
            RectangleF p = Padding;
            return new RectangleF(rect.X + p.X, rect.Y + p.Y,
                Math.Max(0, rect.Width - p.X - p.Width), Math.Max(0, rect.Height - p.Y - p.Height));
        }

        private StringFormat CreateFormat()
        {
            var format = new StringFormat();
            format.Alignment = ToStringAlignment(HorzAlignment);
            format.LineAlignment = VertAlignment == VertAlignment.Center ? StringAlignment.Center
                : VertAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Near;
            if (RightToLeft)
                format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            if (!WordWrap)
                format.FormatFlags |= StringFormatFlags.NoWrap;
            return format;
        }

        private static StringAlignment ToStringAlignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center: return StringAlignment.Center;
                case HorzAlignment.Far: return StringAlignment.Far;
                default: return StringAlignment.Near;
            }
        }

        internal static string FillTokens(string text, int pageNumber, int pageCount)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            DateTime now = DateTime.Now;
            return text.Replace("[Page # of Pages #]", pageNumber + " of " + pageCount)
                .Replace("[Page #]", pageNumber.ToString())
                .Replace("[Pages #]", pageCount.ToString())
                .Replace("[Date Printed]", now.ToShortDateString())
                .Replace("[Time Printed]", now.ToShortTimeString());
        }
    }
}
