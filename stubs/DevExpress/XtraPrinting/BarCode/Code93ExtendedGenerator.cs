// Stands in for DevExpress DevExpress.XtraPrinting.BarCode.Code93ExtendedGenerator (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting.BarCode
{
    public class Code93ExtendedGenerator : BarCodeGeneratorBase
    {
        public Code93ExtendedGenerator() { }
    }
}
