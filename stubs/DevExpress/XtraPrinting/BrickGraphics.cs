// Stands in for DevExpress DevExpress.XtraPrinting.BrickGraphics (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public class BrickGraphics
    {
        public TextBrick DrawString(string p0, Color p1, RectangleF p2, BorderSide p3) { throw new NotImplementedException(); }
    }
}
