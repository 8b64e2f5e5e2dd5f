// Stands in for DevExpress DevExpress.XtraBars.Bar (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        public Bar() { }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }
        public int DockRow { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Visible { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public event LinkEventHandler LinkAdded;
        public Size FloatSize { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void Reset() { }
    }
}
