// Stands in for DevExpress DevExpress.XtraGrid.ControlNavigator (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid
{
    public class ControlNavigator : System.Windows.Forms.Control
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
