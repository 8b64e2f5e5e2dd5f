// Stands in for DevExpress DevExpress.XtraReports.UI.XRControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : System.ComponentModel.Component
    {
        public TextAlignment TextAlignment { get; set; }
        public virtual string Text { get; set; }
        public float Dpi { get; set; }
        public string Name { get; set; }
        public Font Font { get; set; }
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public PaddingInfo Padding { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public BorderSide Borders { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public Size Size { get; set; }
        public Point Location { get; set; }
        public Color BackColor { get; set; }
        public bool Multiline { get; set; }
        public bool CanGrow { get; set; }
        public event SummaryGetResultHandler SummaryGetResult;
        public event EventHandler SummaryReset;
        public bool Visible { get; set; }
        public event EventHandler SummaryRowChanged;
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public int Width { get; set; }
        public int Height { get; set; }
        public float BorderWidth { get; set; }
        public bool WordWrap { get; set; }
        public float Angle { get; set; }
        public SizeF SizeF { get; set; }
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public string EvenStyleName { get; set; }
        public float HeightF { get; set; }
        public PointFloat LocationFloat { get; set; }
        public XRDockStyle Dock { get; set; }
        public bool CanShrink { get; set; }
        public bool LockedInUserDesigner { get; set; }
        public bool KeepTogether { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
