// Stands in for DevExpress DevExpress.XtraTab.XtraTabPage (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTab
{
    public class XtraTabPage : System.Windows.Forms.Panel
    {
        public XtraTabPage() { }
        public PageAppearance Appearance { get; } = new PageAppearance();
    }
}
