// Stands in for DevExpress DevExpress.XtraEditors.Controls.ChangingEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public object NewValue { get; set; }
        public object OldValue { get; protected set; }
    }
}
