// Stands in for DevExpress DevExpress.XtraBars.BarItems (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class BarItems : System.Collections.CollectionBase
    {
        public void AddRange(BarItem[] p0) { }
    }
}
