// Stands in for DevExpress DevExpress.XtraBars.Docking.ControlContainer (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : System.Windows.Forms.Control
    {
        public ControlContainer() { }
    }
}
