// Stands in for DevExpress's print preview window (internal helper of the XtraPrinting stand-in): the pages shown one under the other.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// The preview window of a printing system: a toolbar (print, page setup, zoom, previous/next page) over the
    /// pages drawn one under the other. It draws the pages itself (a WinForms PrintPreviewDialog needs an
    /// installed printer under Mono); printing goes through a PrintDocument.
    /// </summary>
    internal sealed class PreviewForm : XtraForm
    {
        private const int Gap = 16;
        private readonly PrintingSystemBase printingSystem;
        private readonly Panel view;
        private readonly PageCanvas canvas;
        private readonly ToolStripLabel pageLabel;
        private float zoom = 1f;
        private PrintingSystemCommand? fit = PrintingSystemCommand.ZoomToPageWidth;
        private int shownVersion;

        internal PreviewForm(PrintingSystemBase printingSystem)
        {
            this.printingSystem = printingSystem;
            Text = "Print Preview";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1000, 760);
            KeyPreview = true;

            var tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add(Button("Print...", () => printingSystem.Print(true)));
            tools.Items.Add(Button("Page Setup...", PageSetup));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(Button("Zoom Out", () => SetZoom(zoom / 1.25f)));
            tools.Items.Add(Button("Zoom In", () => SetZoom(zoom * 1.25f)));
            tools.Items.Add(Button("Page Width", () => SetZoom(PrintingSystemCommand.ZoomToPageWidth)));
            tools.Items.Add(Button("Whole Page", () => SetZoom(PrintingSystemCommand.FitToPage)));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(Button("Previous", () => ShowPage(CurrentPage - 1)));
            tools.Items.Add(Button("Next", () => ShowPage(CurrentPage + 1)));
            tools.Items.Add(pageLabel = new ToolStripLabel());

            view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
            canvas = new PageCanvas(this);
            view.Controls.Add(canvas);
            view.Scroll += (sender, e) => UpdatePageLabel();
            view.MouseWheel += (sender, e) => UpdatePageLabel();
            view.Resize += (sender, e) => LayoutPages();
            Controls.Add(view);
            Controls.Add(tools);
        }

        private static ToolStripButton Button(string text, Action action)
        {
            var button = new ToolStripButton(text);
            button.Click += (sender, e) => action();
            return button;
        }

        /// <summary>Zoom commands: fit the page width or the whole page into the window.</summary>
        internal void SetZoom(PrintingSystemCommand command)
        {
            fit = command == PrintingSystemCommand.FitToPage ? PrintingSystemCommand.FitToPage : PrintingSystemCommand.ZoomToPageWidth;
            LayoutPages();
        }

        private void SetZoom(float value)
        {
            fit = null;
            zoom = Math.Max(0.1f, Math.Min(8f, value));
            LayoutPages();
        }

        internal void PageSetup()
        {
            try
            {
                using (var dialog = new PageSetupDialog())
                {
                    var settings = new PageSettings();
                    printingSystem.ApplySettings(settings);
                    dialog.PageSettings = settings;
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    printingSystem.PageSettings.Assign(dialog.PageSettings);
                }
            }
            catch (InvalidPrinterException e)
            {
                MessageBox.Show(this, e.Message, "Page Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            RefreshPages();
        }

        /// <summary>Lays the pages out again (the page settings changed) and shows them.</summary>
        private void RefreshPages()
        {
            if (IsDisposed)
                return;
            printingSystem.Relayout();
            shownVersion = printingSystem.SettingsVersion;
            LayoutPages();
        }

        private float Dpi
        {
            get { return canvas.Dpi; }
        }

        /// <summary>A page's size on screen, in pixels.</summary>
        private Size PageSizeOnScreen
        {
            get
            {
                SizeF page = printingSystem.PageSettings.PageSize;
                float k = zoom * Dpi / 100f;
                return new Size(Math.Max(1, (int)(page.Width * k)), Math.Max(1, (int)(page.Height * k)));
            }
        }

        private void LayoutPages()
        {
            SizeF page = printingSystem.PageSettings.PageSize;
            float pixels = Dpi / 100f;
            int width = view.ClientSize.Width - 2 * Gap - SystemInformation.VerticalScrollBarWidth;
            if (fit == PrintingSystemCommand.ZoomToPageWidth && width > 0)
                zoom = Math.Max(0.1f, width / (page.Width * pixels));
            else if (fit == PrintingSystemCommand.FitToPage && width > 0)
                zoom = Math.Max(0.1f, Math.Min(width / (page.Width * pixels), (view.ClientSize.Height - 2 * Gap) / (page.Height * pixels)));
            Size size = PageSizeOnScreen;
            int count = Math.Max(1, printingSystem.Pages.Count);
            canvas.Size = new Size(size.Width + 2 * Gap, count * (size.Height + Gap) + Gap);
            canvas.Left = Math.Max(0, (view.ClientSize.Width - canvas.Width) / 2) + view.AutoScrollPosition.X;
            canvas.Invalidate();
            UpdatePageLabel();
        }

        private int CurrentPage
        {
            get { return Math.Min(Math.Max(0, printingSystem.Pages.Count - 1), -view.AutoScrollPosition.Y / (PageSizeOnScreen.Height + Gap)); }
        }

        private void ShowPage(int index)
        {
            index = Math.Max(0, Math.Min(index, printingSystem.Pages.Count - 1));
            view.AutoScrollPosition = new Point(-view.AutoScrollPosition.X, index * (PageSizeOnScreen.Height + Gap));
            UpdatePageLabel();
        }

        private void UpdatePageLabel()
        {
            pageLabel.Text = printingSystem.Pages.Count == 0 ? "No pages"
                : "Page " + (CurrentPage + 1) + " of " + printingSystem.Pages.Count;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.PageDown)
                ShowPage(CurrentPage + 1);
            else if (e.KeyCode == Keys.PageUp)
                ShowPage(CurrentPage - 1);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            shownVersion = printingSystem.SettingsVersion;
            LayoutPages();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            printingSystem.PreviewClosed(this);
        }

        private void PaintPages(Graphics graphics, Rectangle clip)
        {
            Size size = PageSizeOnScreen;
            Rectangle margins = printingSystem.MarginBounds;
            for (int i = 0; i < printingSystem.Pages.Count; i++)
            {
                var rect = new Rectangle(Gap, Gap + i * (size.Height + Gap), size.Width, size.Height);
                if (!clip.IntersectsWith(rect))
                    continue;
                graphics.FillRectangle(Brushes.Black, rect.X + 3, rect.Y + 3, rect.Width, rect.Height);
                graphics.FillRectangle(Brushes.White, rect);
                GraphicsState state = graphics.Save();
                graphics.SetClip(rect);
                float scale = zoom * Dpi / 100f;
                graphics.TranslateTransform(rect.X, rect.Y);
                graphics.ScaleTransform(scale, scale);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                printingSystem.DrawPage(graphics, i, margins);
                graphics.Restore(state);
            }
            if (shownVersion != printingSystem.SettingsVersion && IsHandleCreated)
            {
                shownVersion = printingSystem.SettingsVersion;
                BeginInvoke(new MethodInvoker(RefreshPages));
            }
        }

        /// <summary>The surface the pages are drawn on, inside the scrolling panel.</summary>
        private sealed class PageCanvas : Control
        {
            private readonly PreviewForm owner;

            internal PageCanvas(PreviewForm owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
                BackColor = Color.DimGray;
            }

            internal float Dpi
            {
                get
                {
                    using (Graphics graphics = CreateGraphics())
                        return graphics.DpiX;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                owner.PaintPages(e.Graphics, e.ClipRectangle);
            }
        }
    }
}
