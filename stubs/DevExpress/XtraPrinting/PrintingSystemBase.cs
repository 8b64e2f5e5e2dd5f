// Stands in for DevExpress DevExpress.XtraPrinting.PrintingSystemBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase : System.ComponentModel.Component
    {
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();
        public void ExecCommand(PrintingSystemCommand p0) { }
        public PrintingDocument Document { get; } = new PrintingDocument();
        public event PagePaintEventHandler AfterPagePaint;
        public LinkCollection Links { get; } = new LinkCollection();
    }
}
