// Stands in for DevExpress DevExpress.Skins.CommonSkins (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public class CommonSkins
    {
        public const string SkinGroupPanelNoBorder = "";
        public static Skin GetSkin(UserLookAndFeel p0) { throw new NotImplementedException(); }
    }
}
