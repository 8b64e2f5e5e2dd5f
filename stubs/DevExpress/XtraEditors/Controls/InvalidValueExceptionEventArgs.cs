// Stands in for DevExpress DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class InvalidValueExceptionEventArgs : System.EventArgs
    {
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }
}
