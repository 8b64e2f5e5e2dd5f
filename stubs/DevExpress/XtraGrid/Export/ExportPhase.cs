// Stands in for DevExpress DevExpress.XtraGrid.Export.ExportPhase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase
    {
        Link, Document, Initializing
    }
}
