// Stands in for DevExpress DevExpress.XtraEditors.Controls.BorderStyles (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default, NoBorder, Simple, HotFlat, Office2003
    }
}
