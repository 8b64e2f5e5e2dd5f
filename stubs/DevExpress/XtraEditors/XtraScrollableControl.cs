// Stands in for DevExpress DevExpress.XtraEditors.XtraScrollableControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraScrollableControl : System.Windows.Forms.ScrollableControl, DevExpress.LookAndFeel.ISupportLookAndFeel
    {
        public XtraScrollableControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
