// Stands in for DevExpress DevExpress.Utils.Drawing.StyleObjectPainter (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils.Drawing
{
    public class StyleObjectPainter : DevExpress.Utils.Drawing.ObjectPainter
    {
        public virtual AppearanceObject GetStyle(ObjectInfoArgs p0) { throw new NotImplementedException(); }
    }
}
