// Stands in for DevExpress DevExpress.XtraTab.TabPageChangingEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraTab
{
    public class TabPageChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public XtraTabPage Page { get; } = new XtraTabPage();
    }
}
