// Stands in for DevExpress DevExpress.XtraExport.ExportXmlProvider (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraExport
{
    public class ExportXmlProvider : DevExpress.XtraExport.IExportProvider
    {
        public ExportXmlProvider(string p0) { }
        public void Dispose() { }
    }
}
