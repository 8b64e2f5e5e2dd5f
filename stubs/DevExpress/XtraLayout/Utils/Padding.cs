// Stands in for DevExpress DevExpress.XtraLayout.Utils.Padding (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int p0, int p1, int p2, int p3) { }
    }
}
