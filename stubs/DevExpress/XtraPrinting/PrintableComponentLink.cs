// Stands in for DevExpress DevExpress.XtraPrinting.PrintableComponentLink (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink : DevExpress.XtraPrinting.LinkBase
    {
        public PrintableComponentLink() { }
        public IPrintable Component { get; set; }
        public PrintingSystemBase PrintingSystemBase { get; set; }
    }
}
