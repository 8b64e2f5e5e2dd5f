// Stands in for DevExpress DevExpress.Skins.SkinElementInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    public class SkinElementInfo : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public SkinElementInfo(DevExpress.Skins.SkinElement p0, System.Drawing.Rectangle p1) { }
    }
}
