// Stands in for DevExpress DevExpress.XtraReports.UI.XRControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report element. Its location and size are in units of <see cref="Dpi"/> (changing Dpi converts them);
    /// font, colors, borders, padding and alignment not set on it come from its parent.
    /// </summary>
    public class XRControl : Component
    {
        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);

        internal XRControlCollection controls;
        private RectangleF bounds;
        private float dpi = 100f;
        private string text = "";
        private Font font;
        private Color foreColor, backColor, borderColor;
        private BorderSide? borders;
        private float? borderWidth;
        private TextAlignment? textAlignment;
        private PaddingInfo? padding;
        private RightToLeft rightToLeft = RightToLeft.Inherit;

        public XRControl()
        {
            controls = new XRControlCollection(this);
            Visible = true;
            CanGrow = true;
            WordWrap = true;
        }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event SummaryGetResultHandler SummaryGetResult;
        public event EventHandler SummaryReset;
        public event EventHandler SummaryRowChanged;

        /// <summary>The control this one is placed in (a cell's row, a band's report).</summary>
        internal XRControl Parent { get; set; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }
        public bool Visible { get; set; }
        public XRControlCollection Controls
        {
            get { return controls; }
        }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        /// <summary>Puts the control last among its parent's controls, so it prints over the others (a report has no parent).</summary>
        public void BringToFront()
        {
            XRControl parent = Parent;
            if (parent == null)
                return;
            parent.Controls.Remove(this);
            parent.Controls.Add(this);
        }
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public StylePriority StylePriority { get; } = new StylePriority();
        /// <summary>
        /// EvenStyleName is only stored here, and nothing in this class applies the named style. In
        /// DevExpress, the named style is given to the even data rows of the control.
        /// </summary>
        public string EvenStyleName { get; set; }

        public float Dpi
        {
            get { return dpi; }
            set
            {
                if (value <= 0 || value == dpi)
                    return;
                float k = value / dpi;
                bounds = new RectangleF(bounds.X * k, bounds.Y * k, bounds.Width * k, bounds.Height * k);
                dpi = value;
            }
        }

        public PointFloat LocationFloat
        {
            get { return new PointFloat(bounds.X, bounds.Y); }
            set { bounds.Location = new PointF(value.X, value.Y); }
        }
        public Point Location
        {
            get { return Point.Round(bounds.Location); }
            set { bounds.Location = value; }
        }
        public SizeF SizeF
        {
            get { return GetSize(); }
            set { SetSize(value); }
        }
        public Size Size
        {
            get { return Size.Round(GetSize()); }
            set { SetSize(value); }
        }
        public int Width
        {
            get { return (int)Math.Round(GetSize().Width); }
            set { SetSize(new SizeF(value, GetSize().Height)); }
        }
        public int Height
        {
            get { return (int)Math.Round(GetSize().Height); }
            set { SetSize(new SizeF(GetSize().Width, value)); }
        }
        public float HeightF
        {
            get { return GetSize().Height; }
            set { SetSize(new SizeF(GetSize().Width, value)); }
        }

        /// <summary>
        /// In this stub, an appearance value that is not set on the control always comes from the
        /// parent, and ParentStyleUsing and StylePriority are never read. In DevExpress, an
        /// assigned XRControlStyle can also supply these values, and StylePriority decides whether
        /// the control's own value or the style's value wins.
        /// </summary>
        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : DefaultFont); }
            set { font = value; }
        }
        public Color ForeColor
        {
            get { return !foreColor.IsEmpty ? foreColor : Parent != null ? Parent.ForeColor : Color.Black; }
            set { foreColor = value; }
        }
        public Color BackColor
        {
            get { return !backColor.IsEmpty ? backColor : Parent != null ? Parent.BackColor : Color.Transparent; }
            set { backColor = value; }
        }
        public Color BorderColor
        {
            get { return !borderColor.IsEmpty ? borderColor : Parent != null ? Parent.BorderColor : Color.Black; }
            set { borderColor = value; }
        }
        public BorderSide Borders
        {
            get { return borders ?? (Parent != null ? Parent.Borders : BorderSide.None); }
            set { borders = value; }
        }
        /// <summary>In pixels.</summary>
        public float BorderWidth
        {
            get { return borderWidth ?? (Parent != null ? Parent.BorderWidth : 1f); }
            set { borderWidth = value; }
        }
        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
            set { textAlignment = value; }
        }
        public PaddingInfo Padding
        {
            get { return padding ?? (Parent != null ? Parent.Padding : new PaddingInfo()); }
            set { padding = value; }
        }
        public RightToLeft RightToLeft
        {
            get { return rightToLeft != RightToLeft.Inherit ? rightToLeft : Parent != null ? Parent.RightToLeft : RightToLeft.No; }
            set { rightToLeft = value; }
        }

        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; }
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public bool LockedInUserDesigner { get; set; }
        public float Angle { get; set; }
        public XRDockStyle Dock { get; set; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        // The values set on this control itself (null or empty: taken from the parent).
        internal Font OwnFont { get { return font; } }
        internal Color OwnForeColor { get { return foreColor; } }
        internal Color OwnBackColor { get { return backColor; } }
        internal Color OwnBorderColor { get { return borderColor; } }
        internal BorderSide? OwnBorders { get { return borders; } }
        internal float? OwnBorderWidth { get { return borderWidth; } }
        internal TextAlignment? OwnTextAlignment { get { return textAlignment; } }
        internal PaddingInfo? OwnPadding { get { return padding; } }
        internal RightToLeft OwnRightToLeft { get { return rightToLeft; } }

        /// <summary>The control's own rectangle in its Dpi units.</summary>
        internal RectangleF OwnBounds
        {
            get { return bounds; }
        }

        internal XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is XtraReport))
                    c = c.Parent;
                return (XtraReport)c;
            }
        }

        /// <summary>Converts a length in this control's units to hundredths of an inch.</summary>
        internal float ToHundredths(float value)
        {
            return value * 100f / dpi;
        }

        internal virtual SizeF GetSize()
        {
            return bounds.Size;
        }

        internal virtual void SetSize(SizeF size)
        {
            bounds.Size = size;
        }

        internal void RaiseBeforePrint(PrintEventArgs e)
        {
            OnBeforePrint(e);
        }

        internal void RaiseAfterPrint()
        {
            OnAfterPrint(EventArgs.Empty);
        }

        protected virtual void OnBeforePrint(PrintEventArgs e)
        {
            if (BeforePrint != null)
                BeforePrint(this, e);
        }

        protected virtual void OnAfterPrint(EventArgs e)
        {
            if (AfterPrint != null)
                AfterPrint(this, e);
        }

        internal void RaiseSummaryReset()
        {
            if (SummaryReset != null)
                SummaryReset(this, EventArgs.Empty);
        }

        internal void RaiseSummaryRowChanged()
        {
            if (SummaryRowChanged != null)
                SummaryRowChanged(this, EventArgs.Empty);
        }

        internal void RaiseSummaryGetResult(SummaryGetResultEventArgs e)
        {
            if (SummaryGetResult != null)
                SummaryGetResult(this, e);
        }
    }
}
