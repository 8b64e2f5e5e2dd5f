// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonPage (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : System.ComponentModel.Component
    {
        public RibbonPage() { }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public string Name { get; set; }
        public string Text { get; set; }
    }
}
