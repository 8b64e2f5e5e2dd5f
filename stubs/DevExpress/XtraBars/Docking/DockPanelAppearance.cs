// Stands in for DevExpress DevExpress.XtraBars.Docking.DockPanelAppearance (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelAppearance : DevExpress.Utils.AppearanceObject
    {
    }
}
