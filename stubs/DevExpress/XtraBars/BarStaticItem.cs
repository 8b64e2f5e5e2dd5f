// Stands in for DevExpress DevExpress.XtraBars.BarStaticItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : DevExpress.XtraBars.BarItem
    {
        public BarStaticItem() { }
        public StringAlignment TextAlignment { get; set; }
    }
}
