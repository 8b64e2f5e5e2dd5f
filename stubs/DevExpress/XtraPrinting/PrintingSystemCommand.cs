// Stands in for DevExpress DevExpress.XtraPrinting.PrintingSystemCommand (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand
    {
        DesignReport, PageSetup, DrillDownLevel, FitToPage, PrintDirect, ShrinkToPageWidth, Zoom, ZoomToPageWidth
    }
}
