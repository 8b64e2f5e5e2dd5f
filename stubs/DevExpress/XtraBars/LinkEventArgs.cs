// Stands in for DevExpress DevExpress.XtraBars.LinkEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraBars
{
    public class LinkEventArgs : System.EventArgs
    {
        public BarItemLink Link { get; } = new BarItemLink();
    }
}
