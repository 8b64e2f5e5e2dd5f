// Stands in for DevExpress DevExpress.XtraReports.UI.XtraReport (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A banded report. Building its document raises BeforePrint, lays the bands out page by page over the
    /// rows of <see cref="XtraReportBase.DataSource"/>, then raises AfterPrint; the previews show the pages in a
    /// WinForms print preview. Page size and margins are in report units (<see cref="XRControl.Dpi"/>).
    /// </summary>
    public class XtraReport : XtraReportBase, IDisposable, ISupportInitialize
    {
        private readonly PrintingSystem printingSystem;
        private bool landscape;
        private int pageWidth = 850;
        private int pageHeight = 1100;
        private ReportUnit reportUnit;

        public XtraReport()
        {
            printingSystem = new PrintingSystem();
            printingSystem.Builder = BuildDocument;
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.Letter;
            Version = "";
        }

        public PrintingSystemBase PrintingSystem
        {
            get { return printingSystem; }
        }

        /// <summary>The pages of the last built document.</summary>
        public PageList Pages
        {
            get { return printingSystem.Pages; }
        }

        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public int PageWidth
        {
            get { return pageWidth; }
            set { pageWidth = value; }
        }
        public int PageHeight
        {
            get { return pageHeight; }
            set { pageHeight = value; }
        }

        /// <summary>Turning the page swaps <see cref="PageWidth"/> and <see cref="PageHeight"/>.</summary>
        public bool Landscape
        {
            get { return landscape; }
            set
            {
                if (landscape == value)
                    return;
                landscape = value;
                int width = pageWidth;
                pageWidth = pageHeight;
                pageHeight = width;
                printingSystem.PageSettings.Landscape = value;
            }
        }

        /// <summary>Tenths of a millimetre set <see cref="XRControl.Dpi"/> to 254, hundredths of an inch to 100.</summary>
        public ReportUnit ReportUnit
        {
            get { return reportUnit; }
            set
            {
                reportUnit = value;
                Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : 100f;
            }
        }

        public string Version { get; set; }
        public float SnapGridSize { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        /// <summary>The preview window while it is open (null otherwise).</summary>
        public Form GetForm()
        {
            return printingSystem.Form;
        }

        public void CreateDocument()
        {
            printingSystem.CreateDocument();
        }

        public void ShowPreview()
        {
            printingSystem.ShowPreview(false);
        }

        public void ShowPreviewDialog()
        {
            printingSystem.ShowPreview(true);
        }

        public void ShowRibbonPreview()
        {
            printingSystem.ShowPreview(false);
        }

        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel)
        {
            printingSystem.ShowPreview(false);
        }

        public void ShowRibbonPreviewDialog()
        {
            printingSystem.ShowPreview(true);
        }

        public void ShowRibbonPreviewDialog(UserLookAndFeel lookAndFeel)
        {
            printingSystem.ShowPreview(true);
        }

        /// <summary>Prints on the default printer.</summary>
        public void Print()
        {
            printingSystem.CreateDocument();
            printingSystem.Print(false);
        }

        /// <summary>Copies the report's paper, orientation and margins into its printing system.</summary>
        private void SyncPageSettings()
        {
            Margins m = Margins ?? new Margins(0, 0, 0, 0);
            float k = 100f / Dpi;
            printingSystem.PageSettings.Assign(landscape, PaperKind, new SizeF(pageWidth * k, pageHeight * k),
                new RectangleF(m.Left * k, m.Top * k, m.Right * k, m.Bottom * k));
        }

        private void BuildDocument(bool raiseEvents)
        {
            if (raiseEvents)
            {
                SyncPageSettings();
                var e = new PrintEventArgs();
                RaiseBeforePrint(e);
                if (e.Cancel)
                    return;
            }
            int version = printingSystem.SettingsVersion;
            ReportLayout.Run(this, printingSystem);
            if (!raiseEvents)
                return;
            RaiseAfterPrint();
            if (printingSystem.SettingsVersion != version)
                printingSystem.Relayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                printingSystem.Dispose();
            base.Dispose(disposing);
        }
    }
}
