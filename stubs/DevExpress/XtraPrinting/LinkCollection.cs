// Stands in for DevExpress DevExpress.XtraPrinting.LinkCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public class LinkCollection : System.Collections.CollectionBase
    {
        public int Add(PrintableComponentLink p0) { throw new NotImplementedException(); }
    }
}
