// Stands in for DevExpress DevExpress.XtraPrinting.TextAlignment (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft, MiddleRight, MiddleLeft, MiddleCenter, TopCenter, BottomCenter, BottomRight
    }
}
