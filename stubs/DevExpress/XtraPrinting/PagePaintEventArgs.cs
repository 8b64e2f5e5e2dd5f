// Stands in for DevExpress DevExpress.XtraPrinting.PagePaintEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public class PagePaintEventArgs : System.EventArgs
    {
        public Page Page { get; } = new Page();
    }
}
