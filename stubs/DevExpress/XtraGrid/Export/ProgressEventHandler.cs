// Stands in for DevExpress DevExpress.XtraGrid.Export.ProgressEventHandler (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Export
{
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}
