// Stands in for DevExpress DevExpress.Utils.AppearanceDefault (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils
{
    public class AppearanceDefault
    {
        public AppearanceDefault(System.Drawing.Color p0, System.Drawing.Color p1) { }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }
}
