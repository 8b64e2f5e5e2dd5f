// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonPageGroup (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : System.ComponentModel.Component
    {
        public RibbonPageGroup() { }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; }
        public string Text { get; set; }
    }
}
