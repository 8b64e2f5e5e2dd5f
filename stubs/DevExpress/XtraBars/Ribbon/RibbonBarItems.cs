// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonBarItems (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonBarItems : DevExpress.XtraBars.BarItems
    {
    }
}
