// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupCollection : System.Collections.CollectionBase
    {
        public void AddRange(RibbonPageGroup[] p0) { }
    }
}
