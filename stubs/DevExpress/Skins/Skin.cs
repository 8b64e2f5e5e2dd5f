// Stands in for DevExpress DevExpress.Skins.Skin (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Skins
{
    public class Skin
    {
        public SkinElement this[string p0] { get { throw new NotImplementedException(); } }
    }
}
