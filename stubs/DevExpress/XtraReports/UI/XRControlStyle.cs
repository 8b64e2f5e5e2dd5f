// Stands in for DevExpress DevExpress.XtraReports.UI.XRControlStyle (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyle
    {
        public XRControlStyle() { }
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public StyleUsing StyleUsing { get; } = new StyleUsing();
        public Font Font { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public Color ForeColor { get; set; }
        public PaddingInfo Padding { get; set; }
        public BrickStringFormat StringFormat { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }
}
