// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowStyleEventArgs : System.EventArgs
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int RowHandle { get; protected set; }
    }
}
