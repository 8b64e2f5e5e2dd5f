// Stands in for DevExpress DevExpress.XtraPrinting.PrintingSystem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : DevExpress.XtraPrinting.PrintingSystemBase
    {
        public PrintingSystem(System.ComponentModel.IContainer p0) { }
    }
}
