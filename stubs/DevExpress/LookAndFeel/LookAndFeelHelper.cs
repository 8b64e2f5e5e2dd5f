// Stands in for DevExpress DevExpress.LookAndFeel.LookAndFeelHelper (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.LookAndFeel
{
    public class LookAndFeelHelper
    {
        public static void CheckColors(UserLookAndFeel p0, Control p1) { }
        public static Color CheckTransparentForeColor(UserLookAndFeel p0, Color p1, Control p2) { throw new NotImplementedException(); }
    }
}
