// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : System.EventArgs
    {
        public GridColumn Column { get; } = new GridColumn();
        public object Value { get; protected set; }
    }
}
