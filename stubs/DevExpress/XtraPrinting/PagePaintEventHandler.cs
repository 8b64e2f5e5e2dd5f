// Stands in for DevExpress DevExpress.XtraPrinting.PagePaintEventHandler (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public delegate void PagePaintEventHandler(object sender, PagePaintEventArgs e);
}
