// Stands in for DevExpress DevExpress.XtraGrid.Export.BaseExportLink (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Export
{
    public class BaseExportLink
    {
        public event ProgressEventHandler Progress;
        public bool ExportTo(bool p0) { throw new NotImplementedException(); }
    }
}
