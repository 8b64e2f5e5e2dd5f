// Stands in for DevExpress DevExpress.XtraGrid.Export.ProgressEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Export
{
    public class ProgressEventArgs : System.EventArgs
    {
        public ExportPhase Phase { get; protected set; }
        public int Position { get; protected set; }
    }
}
