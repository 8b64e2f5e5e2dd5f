// Stands in for DevExpress DevExpress.XtraExport.ExportTxtProvider (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraExport
{
    public class ExportTxtProvider : DevExpress.XtraExport.IExportProvider
    {
        public ExportTxtProvider(string p0) { }
        public void Dispose() { }
    }
}
