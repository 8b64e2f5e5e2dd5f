// Stands in for DevExpress DevExpress.Skins.SkinElement (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Skins
{
    public class SkinElement
    {
        public void Apply(AppearanceDefault p0) { }
    }
}
