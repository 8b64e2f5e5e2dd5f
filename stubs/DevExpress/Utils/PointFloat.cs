// Stands in for DevExpress DevExpress.Utils.PointFloat (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float p0, float p1) { }
    }
}
