// Stands in for DevExpress DevExpress.XtraPrinting.Link (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraPrinting
{
    public class Link : System.ComponentModel.Component
    {
        public event CreateAreaEventHandler CreateReportHeaderArea;
        public void ShowRibbonPreview(UserLookAndFeel p0) { }
        public void CreateDocument() { }
        public object PageHeaderFooter { get; set; }
        public PrintingSystemBase PrintingSystem { get; set; }
    }
}
