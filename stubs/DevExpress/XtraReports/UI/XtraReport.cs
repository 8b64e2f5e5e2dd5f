// Stands in for DevExpress DevExpress.XtraReports.UI.XtraReport (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : DevExpress.XtraReports.UI.XtraReportBase, System.IDisposable, System.ComponentModel.ISupportInitialize
    {
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
        public void ShowRibbonPreviewDialog() { }
        public Margins Margins { get; set; }
        public bool Landscape { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public string Version { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public DevExpress.XtraPrinting.PageList Pages { get; protected set; }
        public void ShowPreview() { }
        public void ShowRibbonPreview() { }
        public float SnapGridSize { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
