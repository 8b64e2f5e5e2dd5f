// Stands in for DevExpress DevExpress.LookAndFeel.ActiveLookAndFeelStyle (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    public enum ActiveLookAndFeelStyle
    {
        Skin
    }
}
