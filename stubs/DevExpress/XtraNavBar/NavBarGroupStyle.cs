// Stands in for DevExpress DevExpress.XtraNavBar.NavBarGroupStyle (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        ControlContainer
    }
}
