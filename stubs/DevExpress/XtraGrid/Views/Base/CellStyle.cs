// Stands in for the DevExpress grid's appearance mixing: the font, colours and text options a painted cell ends up with.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    // Starts from defaults; each With(appearance) lays what that appearance sets (Options.UseXxx) over it.
    internal sealed class CellStyle
    {
        internal Font Font;
        internal Color ForeColor, BackColor, BackColor2;
        internal LinearGradientMode GradientMode;
        internal HorzAlignment HAlignment;
        internal VertAlignment VAlignment;
        internal WordWrap WordWrap;
        internal RightToLeft TextRightToLeft = RightToLeft.Inherit;

        internal CellStyle(Font font, Color foreColor, Color backColor)
        {
            Font = font;
            ForeColor = foreColor;
            BackColor = backColor;
        }

        internal CellStyle Clone() { return (CellStyle)MemberwiseClone(); }

        internal CellStyle With(AppearanceObject appearance)
        {
            if (appearance == null) return this;
            if (appearance.Options.UseFont && appearance.Font != null) Font = appearance.Font;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
            {
                BackColor = appearance.BackColor;
                BackColor2 = appearance.BackColor2;
                GradientMode = appearance.GradientMode;
            }
            return WithText(appearance);
        }

        // A state appearance (focused or selected row): its own colours where set, else the given ones.
        internal CellStyle With(AppearanceObject appearance, Color foreColor, Color backColor)
        {
            if (appearance == null) return this;
            ForeColor = foreColor;
            BackColor = backColor;
            BackColor2 = Color.Empty;
            return With(appearance);
        }

        internal CellStyle WithText(AppearanceObject appearance)
        {
            if (appearance == null || !appearance.Options.UseTextOptions) return this;
            TextOptions options = appearance.TextOptions;
            if (options.HAlignment != HorzAlignment.Default) HAlignment = options.HAlignment;
            if (options.VAlignment != VertAlignment.Default) VAlignment = options.VAlignment;
            if (options.WordWrap != WordWrap.Default) WordWrap = options.WordWrap;
            if (options.RightToLeft != RightToLeft.Inherit) TextRightToLeft = options.RightToLeft;
            return this;
        }

        // An appearance holding this style (handed to CustomDrawCell handlers).
        internal AppearanceObject ToAppearance()
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.Font = Font;
            appearance.ForeColor = ForeColor;
            appearance.BackColor = BackColor;
            appearance.BackColor2 = BackColor2;
            appearance.GradientMode = GradientMode;
            return appearance;
        }

        internal void Fill(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (!BackColor2.IsEmpty && BackColor2 != BackColor)
            {
                using (Brush brush = new LinearGradientBrush(r, BackColor, BackColor2, GradientMode)) g.FillRectangle(brush, r);
                return;
            }
            using (Brush brush = new SolidBrush(BackColor)) g.FillRectangle(brush, r);
        }

        // Draws text in r. Near/Far are the grid's reading sides (Near is the right side in a right-to-left grid);
        // the text itself runs right-to-left as its TextOptions say, else as the grid does.
        internal void DrawText(Graphics g, string text, Rectangle r, bool gridRightToLeft, HorzAlignment defaultAlignment)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0) return;
            HorzAlignment alignment = HAlignment == HorzAlignment.Default ? defaultAlignment : HAlignment;
            bool textRightToLeft = TextRightToLeft == RightToLeft.Yes || (TextRightToLeft == RightToLeft.Inherit && gridRightToLeft);
            using (StringFormat format = new StringFormat())
            {
                if (alignment == HorzAlignment.Center) format.Alignment = StringAlignment.Center;
                else
                {
                    bool left = (alignment == HorzAlignment.Far) == gridRightToLeft;
                    format.Alignment = left != textRightToLeft ? StringAlignment.Near : StringAlignment.Far;
                }
                format.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
                if (textRightToLeft) format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                if (WordWrap != WordWrap.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
                format.Trimming = StringTrimming.EllipsisCharacter;
                using (Brush brush = new SolidBrush(ForeColor)) g.DrawString(text, Font, brush, r, format);
            }
        }
    }
}
