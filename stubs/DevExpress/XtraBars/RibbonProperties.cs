// Stands in for DevExpress DevExpress.XtraBars.RibbonProperties (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class RibbonProperties
    {
        public bool ScaleIcons { get; set; }
    }
}
