// Stands in for DevExpress DevExpress.XtraPrinting.BorderSide (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public enum BorderSide
    {
        Bottom, Top, Left, Right, All, None
    }
}
