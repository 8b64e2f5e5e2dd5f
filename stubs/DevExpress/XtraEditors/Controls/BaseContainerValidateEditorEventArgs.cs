// Stands in for DevExpress DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class BaseContainerValidateEditorEventArgs : System.EventArgs
    {
        public string ErrorText { get; set; }
        public bool Valid { get; set; }
        public object Value { get; set; }
    }
}
