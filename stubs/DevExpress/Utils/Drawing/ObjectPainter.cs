// Stands in for DevExpress DevExpress.Utils.Drawing.ObjectPainter (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils.Drawing
{
    public class ObjectPainter
    {
        public static void DrawObject(GraphicsCache p0, ObjectPainter p1, ObjectInfoArgs p2) { }
    }
}
