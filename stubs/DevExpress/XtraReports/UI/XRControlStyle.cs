// Stands in for DevExpress DevExpress.XtraReports.UI.XRControlStyle (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A named set of appearance values (e.g. for even rows); only what is set on it is applied.</summary>
    public class XRControlStyle
    {
        private BorderSide? borders;
        private float? borderWidth;
        private TextAlignment? textAlignment;
        private PaddingInfo? padding;

        public XRControlStyle()
        {
        }

        public string Name { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public StyleUsing StyleUsing { get; } = new StyleUsing();
        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat();

        public BorderSide Borders
        {
            get { return borders ?? BorderSide.None; }
            set { borders = value; }
        }

        public float BorderWidth
        {
            get { return borderWidth ?? 1f; }
            set { borderWidth = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? TextAlignment.TopLeft; }
            set { textAlignment = value; }
        }

        public PaddingInfo Padding
        {
            get { return padding ?? new PaddingInfo(); }
            set { padding = value; }
        }

        internal BorderSide? OwnBorders { get { return borders; } }
        internal float? OwnBorderWidth { get { return borderWidth; } }
        internal TextAlignment? OwnTextAlignment { get { return textAlignment; } }
        internal PaddingInfo? OwnPadding { get { return padding; } }
    }
}
