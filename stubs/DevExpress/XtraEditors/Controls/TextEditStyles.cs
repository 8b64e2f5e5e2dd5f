// Stands in for DevExpress DevExpress.XtraEditors.Controls.TextEditStyles (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard, DisableTextEditor, HideTextEditor
    }
}
