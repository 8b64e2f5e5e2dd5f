// Stands in for DevExpress DevExpress.XtraEditors.Controls.ButtonPressedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class ButtonPressedEventArgs : System.EventArgs
    {
        public ButtonPressedEventArgs(DevExpress.XtraEditors.Controls.EditorButton p0) { }
        public EditorButton Button { get; } = new EditorButton();
    }
}
