// Stands in for DevExpress DevExpress.XtraPrinting.PaddingInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public PaddingInfo(int p0, int p1, int p2, int p3) { }
        public PaddingInfo(int p0, int p1, int p2, int p3, float p4) { }
    }
}
