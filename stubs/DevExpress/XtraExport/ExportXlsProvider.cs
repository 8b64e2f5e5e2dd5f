// Stands in for DevExpress DevExpress.XtraExport.ExportXlsProvider (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraExport
{
    public class ExportXlsProvider : DevExpress.XtraExport.IExportProvider
    {
        public ExportXlsProvider(string p0) { }
        public void Dispose() { }
    }
}
