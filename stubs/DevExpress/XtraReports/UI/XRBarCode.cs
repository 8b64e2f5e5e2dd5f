// Stands in for DevExpress DevExpress.XtraReports.UI.XRBarCode (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRBarCode : DevExpress.XtraReports.UI.XRControl
    {
        public XRBarCode() { }
        public bool AutoModule { get; set; }
        public float Module { get; set; }
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }
    }
}
