// Stands in for DevExpress's report style resolution (internal helper of the XtraReports stand-in): a control's effective look.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// The look a control prints with: its own values, else its even-row style's (on even rows), else its parent's.
    /// </summary>
    internal sealed class ControlAppearance
    {
        internal Font Font;
        internal Color ForeColor, BackColor, BorderColor;
        internal BorderSide Borders;
        /// <summary>In pixels.</summary>
        internal float BorderWidth;
        internal TextAlignment TextAlignment;
        internal PaddingInfo Padding;
        /// <summary>The units of <see cref="Padding"/>.</summary>
        internal float PaddingDpi;
        internal bool RightToLeft;

        internal static ControlAppearance Root()
        {
            return new ControlAppearance
            {
                Font = XRControl.DefaultFont,
                ForeColor = Color.Black,
                BackColor = Color.Transparent,
                BorderColor = Color.Black,
                Borders = BorderSide.None,
                BorderWidth = 1,
                TextAlignment = TextAlignment.TopLeft,
                PaddingDpi = 100
            };
        }

        internal ControlAppearance Derive(XRControl control, XtraReport report, bool evenRow)
        {
            XRControlStyle style = evenRow && report != null ? report.StyleSheet[control.EvenStyleName] : null;
            var a = (ControlAppearance)MemberwiseClone();
            if (style != null)
            {
                if (style.Font != null) a.Font = style.Font;
                if (!style.ForeColor.IsEmpty) a.ForeColor = style.ForeColor;
                if (!style.BackColor.IsEmpty) a.BackColor = style.BackColor;
                if (!style.BorderColor.IsEmpty) a.BorderColor = style.BorderColor;
                if (style.OwnBorders.HasValue) a.Borders = style.OwnBorders.Value;
                if (style.OwnBorderWidth.HasValue) a.BorderWidth = style.OwnBorderWidth.Value;
                if (style.OwnTextAlignment.HasValue) a.TextAlignment = style.OwnTextAlignment.Value;
                if (style.OwnPadding.HasValue) SetPadding(a, style.OwnPadding.Value, control.Dpi);
            }
            if (control.OwnFont != null) a.Font = control.OwnFont;
            if (!control.OwnForeColor.IsEmpty) a.ForeColor = control.OwnForeColor;
            if (!control.OwnBackColor.IsEmpty) a.BackColor = control.OwnBackColor;
            if (!control.OwnBorderColor.IsEmpty) a.BorderColor = control.OwnBorderColor;
            if (control.OwnBorders.HasValue) a.Borders = control.OwnBorders.Value;
            if (control.OwnBorderWidth.HasValue) a.BorderWidth = control.OwnBorderWidth.Value;
            if (control.OwnTextAlignment.HasValue) a.TextAlignment = control.OwnTextAlignment.Value;
            if (control.OwnPadding.HasValue) SetPadding(a, control.OwnPadding.Value, control.Dpi);
            if (control.OwnRightToLeft != System.Windows.Forms.RightToLeft.Inherit)
                a.RightToLeft = control.OwnRightToLeft == System.Windows.Forms.RightToLeft.Yes;
            return a;
        }

        private static void SetPadding(ControlAppearance a, PaddingInfo padding, float controlDpi)
        {
            a.Padding = padding;
            a.PaddingDpi = padding.Dpi > 0 ? padding.Dpi : controlDpi;
        }

        /// <summary>Left, top, right, bottom padding in hundredths of an inch.</summary>
        internal RectangleF PaddingHundredths
        {
            get
            {
                float k = 100f / PaddingDpi;
                return new RectangleF(Padding.Left * k, Padding.Top * k, Padding.Right * k, Padding.Bottom * k);
            }
        }

        internal HorzAlignment HorzAlignment
        {
            get
            {
                switch ((int)TextAlignment % 3)
                {
                    case 1: return HorzAlignment.Center;
                    case 2: return HorzAlignment.Far;
                    default: return HorzAlignment.Near;
                }
            }
        }

        internal VertAlignment VertAlignment
        {
            get
            {
                switch ((int)TextAlignment / 3)
                {
                    case 1: return VertAlignment.Center;
                    case 2: return VertAlignment.Bottom;
                    default: return VertAlignment.Top;
                }
            }
        }

        /// <summary>A text brick with this look (no text yet).</summary>
        internal TextBrick CreateBrick(RectangleF bounds, bool wordWrap)
        {
            return new TextBrick
            {
                Bounds = bounds,
                Font = Font,
                ForeColor = ForeColor,
                BackColor = BackColor,
                Borders = Borders,
                BorderColor = BorderColor,
                BorderWidth = BorderWidth * TextBrick.PixelToHundredths,
                Padding = PaddingHundredths,
                RightToLeft = RightToLeft,
                WordWrap = wordWrap,
                HorzAlignment = HorzAlignment,
                VertAlignment = VertAlignment
            };
        }
    }
}
