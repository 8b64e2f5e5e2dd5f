// Stands in for DevExpress DevExpress.XtraPrinting.PrintingSystemBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Holds a built document (its pages), the page settings, and shows the pages in a WinForms print preview
    /// or prints them through a PrintDocument. Its owner (a report or a link) fills the pages.
    /// </summary>
    public class PrintingSystemBase : Component
    {
        private int settingsVersion;

        public PrintingSystemBase()
        {
            PageSettings = new XtraPageSettingsBase(this);
            Document = new PrintingDocument(this);
            Links = new LinkCollection(this);
            PageDocument = new Document(this);
        }

        public XtraPageSettingsBase PageSettings { get; }
        public PrintingDocument Document { get; }
        public LinkCollection Links { get; }

        /// <summary>Raised after each page is drawn (on screen or paper).</summary>
        public event PagePaintEventHandler AfterPagePaint;

        internal PageList Pages { get; } = new PageList();

        /// <summary>The document object the pages point to.</summary>
        internal Document PageDocument { get; }

        /// <summary>Fills <see cref="Pages"/>; the argument says whether the owner's print events are raised too.</summary>
        internal Action<bool> Builder { get; set; }

        /// <summary>The open preview window, if any.</summary>
        internal PreviewForm Form { get; private set; }

        internal int SettingsVersion
        {
            get { return settingsVersion; }
        }

        internal void SettingsChanged()
        {
            settingsVersion++;
        }

        internal Page AddPage()
        {
            var page = new Page(PageDocument);
            Pages.Add(page);
            return page;
        }

        /// <summary>Builds the document, raising the owner's print events.</summary>
        internal void CreateDocument()
        {
            Pages.Clear();
            if (Builder != null)
                Builder(true);
        }

        /// <summary>Lays the pages out again after the settings changed, without the owner's print events.</summary>
        internal void Relayout()
        {
            Pages.Clear();
            if (Builder != null)
                Builder(false);
        }

        public void ExecCommand(PrintingSystemCommand command)
        {
            switch (command)
            {
                case PrintingSystemCommand.PrintDirect:
                    Print(false);
                    break;
                case PrintingSystemCommand.PageSetup:
                    if (Form != null && Form.Visible)
                        Form.PageSetup();
                    break;
                case PrintingSystemCommand.ShrinkToPageWidth:
                    Document.AutoFitToPagesWidth = 1;
                    break;
                case PrintingSystemCommand.FitToPage:
                case PrintingSystemCommand.Zoom:
                case PrintingSystemCommand.ZoomToPageWidth:
                    if (Form != null)
                        Form.SetZoom(command);
                    break;
                // DesignReport and DrillDownLevel: the stand-in has no report designer and no drill-down.
            }
        }

        /// <summary>Opens the preview window: the window exists while the document is built, so report
        /// handlers can reach it.</summary>
        internal void ShowPreview(bool modal)
        {
            var form = new PreviewForm(this);
            Form = form;
            CreateDocument();
            if (modal)
            {
                using (form)
                    form.ShowDialog();
            }
            else
            {
                form.Show();
            }
        }

        /// <summary>The preview window of the document (built when first asked for), to be shown by the caller.</summary>
        public XtraEditors.XtraForm PreviewFormEx
        {
            get
            {
                if (Form == null || Form.IsDisposed)
                {
                    Form = new PreviewForm(this);
                    CreateDocument();
                }
                return Form;
            }
        }

        /// <summary>
        /// A preview saved to a file (.prnx) is DevExpress's own format: the stand-in's preview saves none and reads
        /// none, so this says so.
        /// </summary>
        public void LoadDocument(string filePath)
        {
            throw new NotSupportedException("The DevExpress stand-in does not read saved previews (.prnx): " + filePath);
        }

        internal void PreviewClosed(PreviewForm form)
        {
            if (Form == form)
                Form = null;
            Dispose();
        }

        /// <summary>
        /// Prints the document on the default printer, or on the one the print dialog picks. Without a printer
        /// nothing is printed: the dialog variant says so in a message box, the direct one in the trace.
        /// </summary>
        internal void Print(bool showDialog)
        {
            if (Pages.Count == 0)
                CreateDocument();
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                const string message = "No printers are installed.";
                if (showDialog)
                    MessageBox.Show(Form, message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    Trace.WriteLine("Printing: " + message);
                return;
            }
            using (PrintDocument document = CreatePrintDocument())
            {
                if (showDialog)
                {
                    using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
                        if (dialog.ShowDialog(Form) != DialogResult.OK)
                            return;
                }
                document.Print();
            }
        }

        /// <summary>A PrintDocument that draws the pages with the current page settings.</summary>
        internal PrintDocument CreatePrintDocument()
        {
            var document = new PrintDocument();
            int index = 0;
            document.BeginPrint += (sender, e) =>
            {
                index = 0;
                ApplySettings(document.DefaultPageSettings);
            };
            document.PrintPage += (sender, e) =>
            {
                if (index >= Pages.Count)
                {
                    e.HasMorePages = false;
                    return;
                }
                DrawPage(e.Graphics, index, e.MarginBounds);
                index++;
                e.HasMorePages = index < Pages.Count;
            };
            return document;
        }

        internal void ApplySettings(PageSettings settings)
        {
            SizeF size = PageSettings.PageSize;
            settings.Landscape = false;
            settings.PaperSize = new PaperSize(PageSettings.PaperKind.ToString(), (int)Math.Round(size.Width), (int)Math.Round(size.Height));
            settings.Margins = new Margins((int)Math.Round(PageSettings.LeftMargin), (int)Math.Round(PageSettings.RightMargin),
                (int)Math.Round(PageSettings.TopMargin), (int)Math.Round(PageSettings.BottomMargin));
        }

        /// <summary>
        /// Draws a page into its margin box (in the graphics' units, hundredths of an inch), then raises
        /// AfterPagePaint.
        /// </summary>
        internal void DrawPage(Graphics graphics, int index, Rectangle marginBounds)
        {
            Page page = Pages[index];
            GraphicsState state = graphics.Save();
            graphics.TranslateTransform(marginBounds.Left, marginBounds.Top);
            float width = page.Width;
            if (Document.AutoFitToPagesWidth == 1 && width > marginBounds.Width)
            {
                float scale = marginBounds.Width / width;
                graphics.ScaleTransform(scale, scale);
            }
            foreach (VisualBrick brick in page.Bricks)
                brick.Draw(graphics, index + 1, Pages.Count);
            graphics.Restore(state);
            if (AfterPagePaint != null)
                AfterPagePaint(this, new PagePaintEventArgs(page, graphics));
        }

        /// <summary>The margin box of a page, in hundredths of an inch from the paper's corner.</summary>
        internal Rectangle MarginBounds
        {
            get
            {
                XtraPageSettingsBase s = PageSettings;
                SizeF content = s.ContentSize;
                return Rectangle.Round(new RectangleF(s.LeftMargin, s.TopMargin, content.Width, content.Height));
            }
        }
    }
}
