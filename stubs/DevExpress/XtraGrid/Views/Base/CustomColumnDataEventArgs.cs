// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : System.EventArgs
    {
        public object Value { get; set; }
        public GridColumn Column { get; } = new GridColumn();
        public bool IsGetData { get; protected set; }
        public bool IsSetData { get; protected set; }
        public int RowHandle { get; protected set; }
    }
}
