// Stands in for DevExpress DevExpress.XtraPrinting.Link (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Builds a document for a printing system: the report header area (first page), the printable's rows,
    /// and the page header and footer texts on every page.
    /// </summary>
    public class Link : Component
    {
        private PrintingSystemBase printingSystem;

        public event CreateAreaEventHandler CreateReportHeaderArea;

        /// <summary>A <see cref="XtraPrinting.PageHeaderFooter"/>.</summary>
        public object PageHeaderFooter { get; set; }

        public PrintingSystemBase PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                printingSystem = value;
                if (value != null)
                    value.Builder = Build;
            }
        }

        internal virtual IPrintable Printable
        {
            get { return null; }
        }

        public void CreateDocument()
        {
            EnsurePrintingSystem().CreateDocument();
        }

        public void ShowPreview()
        {
            EnsurePrintingSystem().ShowPreview(false);
        }

        public void ShowPreviewDialog()
        {
            EnsurePrintingSystem().ShowPreview(true);
        }

        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel)
        {
            // The look and feel argument is ignored here, and this opens the same preview window
            // as ShowPreview; in DevExpress, ShowRibbonPreview opens a ribbon-style preview
            // skinned with that look and feel.
            EnsurePrintingSystem().ShowPreview(false);
        }

        public void ShowRibbonPreviewDialog(UserLookAndFeel lookAndFeel)
        {
            // As with ShowRibbonPreview, the look and feel is ignored and the plain modal preview
            // opens, unlike DevExpress's ribbon preview dialog.
            EnsurePrintingSystem().ShowPreview(true);
        }

        public void Print()
        {
            EnsurePrintingSystem().Print(false);
        }

        private PrintingSystemBase EnsurePrintingSystem()
        {
            if (printingSystem == null)
                PrintingSystem = new PrintingSystem();
            return printingSystem;
        }

        private void Build(bool raiseEvents)
        {
            PrintingSystemBase ps = printingSystem;
            SizeF content = ps.PageSettings.ContentSize;
            var header = new BrickGraphics();
            if (CreateReportHeaderArea != null)
                CreateReportHeaderArea(this, new CreateAreaEventArgs(header));
            float headerHeight = 0;
            foreach (VisualBrick brick in header.Bricks)
                headerHeight = Math.Max(headerHeight, brick.Bounds.Bottom);

            var headerFooter = PageHeaderFooter as PageHeaderFooter;
            PageArea top = headerFooter == null ? null : headerFooter.Header;
            PageArea bottom = headerFooter == null ? null : headerFooter.Footer;
            float topHeight = AreaHeight(top);
            float bottomHeight = AreaHeight(bottom);

            IPrintable printable = Printable;
            using (var bitmap = new Bitmap(1, 1))
            using (Graphics measure = Graphics.FromImage(bitmap))
            {
                int first = 0;
                while (true)
                {
                    Page page = ps.AddPage();
                    float y = 0;
                    AddArea(page, top, 0, content.Width, topHeight);
                    y += topHeight;
                    if (ps.Pages.Count == 1)
                    {
                        foreach (VisualBrick brick in header.Bricks)
                        {
                            brick.Offset(0, y);
                            page.Bricks.Add(brick);
                        }
                        y += headerHeight;
                    }
                    AddArea(page, bottom, content.Height - bottomHeight, content.Width, bottomHeight);
                    if (printable == null)
                        break;
                    var bounds = new RectangleF(0, y, content.Width, Math.Max(1, content.Height - y - bottomHeight));
                    int next = printable.PrintPage(measure, Rectangle.Round(bounds), first);
                    page.Bricks.Add(new PrintableBrick { Printable = printable, FirstRow = first, Bounds = bounds });
                    if (next <= first || ps.Pages.Count >= 10000)
                        break;
                    first = next;
                }
            }
        }

        private static float AreaHeight(PageArea area)
        {
            if (area == null || area.Content.Count == 0)
                return 0;
            Font font = area.Font ?? SystemFonts.DefaultFont;
            return font.SizeInPoints / 72f * 100f * 1.6f;
        }

        /// <summary>The area's texts: the first at the left, the second in the middle, the third at the right.</summary>
        private static void AddArea(Page page, PageArea area, float y, float width, float height)
        {
            if (area == null)
                return;
            HorzAlignment[] places = { HorzAlignment.Near, HorzAlignment.Center, HorzAlignment.Far };
            for (int i = 0; i < area.Content.Count && i < places.Length; i++)
            {
                page.Bricks.Add(new TextBrick
                {
                    Text = area.Content[i],
                    Font = area.Font,
                    HorzAlignment = places[i],
                    VertAlignment = area.LineAlignment == BrickAlignment.Near ? VertAlignment.Top
                        : area.LineAlignment == BrickAlignment.Far ? VertAlignment.Bottom : VertAlignment.Center,
                    PageTokens = true,
                    Bounds = new RectangleF(0, y, width, height)
                });
            }
        }
    }
}
