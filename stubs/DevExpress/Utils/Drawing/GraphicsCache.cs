// Stands in for DevExpress DevExpress.Utils.Drawing.GraphicsCache (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : System.IDisposable
    {
        public GraphicsCache(object p0) { }
        public void Dispose() { }
    }
}
