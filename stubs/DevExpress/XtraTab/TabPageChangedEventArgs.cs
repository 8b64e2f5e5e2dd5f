// Stands in for DevExpress DevExpress.XtraTab.TabPageChangedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : System.EventArgs
    {
        public TabPageChangedEventArgs(object p0, DevExpress.XtraTab.XtraTabPage p1) { }
        public XtraTabPage Page { get; } = new XtraTabPage();
    }
}
