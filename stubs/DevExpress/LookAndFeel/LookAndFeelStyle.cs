// Stands in for DevExpress DevExpress.LookAndFeel.LookAndFeelStyle (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Office2003, Skin
    }
}
