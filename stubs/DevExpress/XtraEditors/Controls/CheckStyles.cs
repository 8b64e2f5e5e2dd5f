// Stands in for DevExpress DevExpress.XtraEditors.Controls.CheckStyles (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles
    {
        Standard, Radio, Style2, Style3, Style3D, Style4, Style5, UltraFlat, UserDefined
    }
}
