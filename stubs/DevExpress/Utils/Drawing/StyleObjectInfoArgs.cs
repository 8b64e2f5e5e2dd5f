// Stands in for DevExpress DevExpress.Utils.Drawing.StyleObjectInfoArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils.Drawing
{
    public class StyleObjectInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(DevExpress.Utils.Drawing.GraphicsCache p0) { }
        public void SetAppearance(AppearanceObject p0) { }
    }
}
