// Stands in for DevExpress's report document builder (internal helper of the XtraReports stand-in): bands laid out page by page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Builds a report's pages: for each row of its data source (sorted by the group and sort fields) it prints
    /// the group footers of the groups that end, the headers of those that start, then the detail band, raising
    /// the bands' and controls' print events and the summaries' events. Page header and footer, repeated group
    /// headers and footers go on every page. All lengths are in hundredths of an inch.
    /// </summary>
    internal sealed class ReportLayout
    {
        private enum Place
        {
            /// <summary>Where the page has got to; a band that does not fit starts a new page.</summary>
            Flow,
            /// <summary>Where the page has got to, whether it fits or not.</summary>
            Here,
            /// <summary>At the bottom of the page.</summary>
            PageBottom
        }

        private sealed class GroupLevel
        {
            internal int Level;
            internal readonly List<GroupHeaderBand> Headers = new List<GroupHeaderBand>();
            internal readonly List<GroupFooterBand> Footers = new List<GroupFooterBand>();
            internal readonly List<GroupField> Fields = new List<GroupField>();
            internal bool Open;
        }

        private readonly XtraReport report;
        private readonly PrintingSystemBase printingSystem;
        private readonly Graphics measure;
        private readonly SizeF content;
        private readonly ControlAppearance root;
        private readonly List<GroupLevel> levels = new List<GroupLevel>();
        private readonly List<SummaryState> summaries = new List<SummaryState>();
        private readonly Dictionary<XRControl, SummaryState> summaryOf = new Dictionary<XRControl, SummaryState>();
        private DetailBand detail;
        private PageHeaderBand pageHeader;
        private PageFooterBand pageFooter;
        private ReportFooterBand reportFooter;
        private IList rows;
        private Page page;
        private float y, bodyTop, bandHeight;
        private bool breakPending;
        private int printedRows;
        private float lastDetailHeight;

        private ReportLayout(XtraReport report, PrintingSystemBase printingSystem, Graphics measure)
        {
            this.report = report;
            this.printingSystem = printingSystem;
            this.measure = measure;
            content = printingSystem.PageSettings.ContentSize;
            root = ControlAppearance.Root().Derive(report, report, false);
        }

        internal static void Run(XtraReport report, PrintingSystemBase printingSystem)
        {
            using (var bitmap = new Bitmap(1, 1))
            using (Graphics measure = Graphics.FromImage(bitmap))
            {
                new ReportLayout(report, printingSystem, measure).Run();
            }
        }

        private void Run()
        {
            CollectBands();
            rows = ReportData.GetRows(report.DataSource, report.DataMember);
            report.Rows = rows;
            report.CurrentRowIndex = -1;
            foreach (SummaryState summary in summaries)
                summary.Reset();
            NewPage();
            if (rows == null)
            {
                OpenGroups(0);
                PrintDetail();
                CloseGroups(0);
            }
            else
            {
                List<int> order = SortedRows();
                for (int i = 0; i < order.Count; i++)
                {
                    int change = i == 0 ? 0 : FirstChangedLevel(order[i - 1], order[i]);
                    if (i > 0 && change < levels.Count)
                        CloseGroups(change);
                    report.CurrentRowIndex = order[i];
                    if (change < levels.Count)
                        OpenGroups(change);
                    PrintDetail();
                }
                if (order.Count > 0)
                    CloseGroups(0);
            }
            PrintBand(reportFooter, Place.Flow, false);
            FinishPage();
            foreach (SummaryState summary in summaries)
                summary.Resolve();
        }

        private void CollectBands()
        {
            var byLevel = new SortedDictionary<int, GroupLevel>();
            foreach (Band band in report.Bands)
            {
                // A band of any other type, such as a report header, is never collected here and
                // so never prints, whereas DevExpress prints a report header once before the first
                // row.
                if (band is DetailBand) detail = (DetailBand)band;
                else if (band is PageHeaderBand) pageHeader = (PageHeaderBand)band;
                else if (band is PageFooterBand) pageFooter = (PageFooterBand)band;
                else if (band is ReportFooterBand) reportFooter = (ReportFooterBand)band;
                else if (band is GroupBand)
                {
                    var groupBand = (GroupBand)band;
                    GroupLevel level;
                    if (!byLevel.TryGetValue(groupBand.Level, out level))
                        byLevel.Add(groupBand.Level, level = new GroupLevel { Level = groupBand.Level });
                    var header = band as GroupHeaderBand;
                    if (header != null)
                    {
                        level.Headers.Add(header);
                        foreach (GroupField field in header.GroupFields)
                            level.Fields.Add(field);
                    }
                    else
                    {
                        level.Footers.Add((GroupFooterBand)band);
                    }
                }
            }
            levels.AddRange(byLevel.Values.Reverse());
            int innermost = levels.Count > 0 ? levels[levels.Count - 1].Level : int.MinValue;
            foreach (Band band in report.Bands)
            {
                var groupBand = band as GroupBand;
                CollectSummaries(band, band, groupBand != null ? groupBand.Level : innermost);
            }
        }

        private void CollectSummaries(XRControl control, Band band, int groupLevel)
        {
            var label = control as XRLabel;
            if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None)
            {
                var state = new SummaryState(label, band, groupLevel);
                summaries.Add(state);
                summaryOf[label] = state;
            }
            foreach (XRControl child in control.Controls)
                CollectSummaries(child, band, groupLevel);
        }

        /// <summary>Row indexes in print order: by the group fields (outer groups first), then the detail's sort fields.</summary>
        private List<int> SortedRows()
        {
            var order = Enumerable.Range(0, rows.Count).ToList();
            var keys = new List<GroupField>();
            foreach (GroupLevel level in levels)
                keys.AddRange(level.Fields);
            if (detail != null)
                keys.AddRange(detail.SortFields.Cast<GroupField>());
            keys.RemoveAll(k => k.SortOrder == XRColumnSortOrder.None || string.IsNullOrEmpty(k.FieldName));
            if (keys.Count == 0)
                return order;
            IOrderedEnumerable<int> sorted = null;
            foreach (GroupField key in keys)
            {
                GroupField k = key;
                Func<int, object> value = i => ReportData.GetValue(rows[i], k.FieldName);
                bool down = k.SortOrder == XRColumnSortOrder.Descending;
                if (sorted == null)
                    sorted = down ? order.OrderByDescending(value, ValueComparer.Instance) : order.OrderBy(value, ValueComparer.Instance);
                else
                    sorted = down ? sorted.ThenByDescending(value, ValueComparer.Instance) : sorted.ThenBy(value, ValueComparer.Instance);
            }
            return sorted.ToList();
        }

        /// <summary>The index (outer first) of the outermost group whose fields differ between two rows; levels.Count if none.</summary>
        private int FirstChangedLevel(int previous, int current)
        {
            for (int k = 0; k < levels.Count; k++)
            {
                foreach (GroupField field in levels[k].Fields)
                {
                    object a = ReportData.GetValue(rows[previous], field.FieldName);
                    object b = ReportData.GetValue(rows[current], field.FieldName);
                    if (!Equals(a, b))
                        return k;
                }
            }
            return levels.Count;
        }

        private void OpenGroups(int from)
        {
            for (int k = from; k < levels.Count; k++)
            {
                GroupLevel level = levels[k];
                foreach (SummaryState summary in summaries)
                    if (summary.Running == SummaryRunning.Group && summary.GroupLevel == level.Level)
                        summary.Reset();
                foreach (GroupHeaderBand header in level.Headers)
                {
                    if (header.GroupUnion == GroupUnion.WithFirstDetail && header.Visible)
                        EnsureSpace(BandHeight(header) + BandHeight(detail));
                    PrintBand(header, Place.Flow, false);
                }
                level.Open = true;
            }
        }

        private void CloseGroups(int to)
        {
            for (int k = levels.Count - 1; k >= to; k--)
            {
                GroupLevel level = levels[k];
                level.Open = false;
                foreach (GroupFooterBand footer in level.Footers)
                    PrintBand(footer, Place.Flow, false);
            }
        }

        private void PrintDetail()
        {
            // The room a detail row takes: as tall as the last one (it may have grown with its text).
            EnsureSpace(Math.Max(BandHeight(detail), lastDetailHeight));
            object row = report.GetCurrentRow();
            foreach (SummaryState summary in summaries)
                summary.RowChanged(row);
            printedRows++;
            float top = y;
            int pages = printingSystem.Pages.Count;
            PrintBand(detail, Place.Flow, printedRows % 2 == 0);
            if (pages == printingSystem.Pages.Count)
                lastDetailHeight = y - top;
        }

        private void EnsureSpace(float height)
        {
            if (breakPending)
            {
                breakPending = false;
                if (y > bodyTop)
                    NewPage();
            }
            if (y + height > Bottom() && y > bodyTop)
                NewPage();
        }

        /// <summary>Where the flowing bands must end: above the page footer and the repeated group footers.</summary>
        private float Bottom()
        {
            float bottom = content.Height - BandHeight(pageFooter);
            foreach (GroupLevel level in levels)
                if (level.Open)
                    foreach (GroupFooterBand footer in level.Footers)
                        if (footer.RepeatEveryPage)
                            bottom -= BandHeight(footer);
            return bottom;
        }

        private static float BandHeight(Band band)
        {
            return band == null || !band.Visible ? 0 : band.ToHundredths(band.OwnBounds.Height);
        }

        private void NewPage()
        {
            if (page != null)
                FinishPage();
            page = printingSystem.AddPage();
            y = 0;
            foreach (SummaryState summary in summaries)
                if (summary.Running == SummaryRunning.Page)
                    summary.Reset();
            PrintBand(pageHeader, Place.Here, false);
            foreach (GroupLevel level in levels)
                if (level.Open)
                    foreach (GroupHeaderBand header in level.Headers)
                        if (header.RepeatEveryPage)
                            PrintBand(header, Place.Here, false);
            bodyTop = y;
        }

        private void FinishPage()
        {
            for (int k = levels.Count - 1; k >= 0; k--)
                if (levels[k].Open)
                    foreach (GroupFooterBand footer in levels[k].Footers)
                        if (footer.RepeatEveryPage)
                            PrintBand(footer, Place.Here, false);
            PrintBand(pageFooter, Place.PageBottom, false);
        }

        private void PrintBand(Band band, Place place, bool evenRow)
        {
            if (band == null || !band.Visible)
                return;
            var e = new PrintEventArgs();
            band.RaiseBeforePrint(e);
            if (e.Cancel || !band.Visible)
                return;
            if (place == Place.Flow)
            {
                if (breakPending)
                {
                    breakPending = false;
                    if (y > bodyTop)
                        NewPage();
                }
                if (band.PageBreak == PageBreak.BeforeBand && y > bodyTop)
                    NewPage();
            }
            bool defer = band is GroupHeaderBand || band is PageHeaderBand;
            ControlAppearance appearance = root.Derive(band, report, evenRow);
            float height = BandHeight(band);
            bandHeight = height;
            var bricks = new List<VisualBrick>();
            height = BuildBandControls(band, height, appearance, bricks, defer, evenRow);
            if (place == Place.Flow && y + height > Bottom() && y > bodyTop)
                NewPage();
            float top = place == Place.PageBottom ? content.Height - height : y;
            foreach (VisualBrick brick in bricks)
            {
                brick.Offset(0, top);
                page.Bricks.Add(brick);
            }
            if (place != Place.PageBottom)
                y = top + height;
            band.RaiseAfterPrint();
            if (place == Place.Flow && band.PageBreak == PageBreak.AfterBand)
                breakPending = true;
        }

        /// <summary>
        /// Prints the band's controls from the top down. A control that grew with its text pushes the controls
        /// under it down by as much, and the band with them. Returns the band's height.
        /// </summary>
        private float BuildBandControls(Band band, float height, ControlAppearance appearance, List<VisualBrick> bricks,
            bool defer, bool evenRow)
        {
            int count = band.Controls.Count;
            var order = Enumerable.Range(0, count).OrderBy(i => band.Controls[i].ToHundredths(band.Controls[i].OwnBounds.Y)).ToList();
            var parts = new List<VisualBrick>[count];
            var pushes = new List<KeyValuePair<float, float>>(); // a grown control's own bottom, how far it pushes
            float bottom = 0, push = 0;
            foreach (int i in order)
            {
                XRControl control = band.Controls[i];
                float top = control.ToHundredths(control.OwnBounds.Y);
                float ownBottom = control.ToHundredths(control.OwnBounds.Bottom);
                float shift = 0;
                foreach (KeyValuePair<float, float> p in pushes)
                    if (p.Key <= top + 0.01f)
                        shift = Math.Max(shift, p.Value);
                parts[i] = new List<VisualBrick>();
                float end = BuildControl(control, new PointF(0, shift), null, appearance, parts[i], defer, evenRow);
                if (end <= 0)
                    continue;
                bottom = Math.Max(bottom, end);
                if (end - ownBottom > 0.01f && control.Dock == XRDockStyle.None)
                {
                    pushes.Add(new KeyValuePair<float, float>(ownBottom, end - ownBottom));
                    push = Math.Max(push, end - ownBottom);
                }
            }
            foreach (List<VisualBrick> part in parts)
                if (part != null)
                    bricks.AddRange(part);
            return Math.Max(height + push, bottom);
        }

        /// <summary>
        /// Prints a control (and what it holds) into bricks placed relative to its band; returns its bottom edge.
        /// <paramref name="place"/> overrides the control's own rectangle (table cells).
        /// </summary>
        private float BuildControl(XRControl control, PointF origin, RectangleF? place, ControlAppearance parent,
            List<VisualBrick> bricks, bool defer, bool evenRow)
        {
            if (!control.Visible)
                return 0;
            ApplyBindings(control);
            SummaryState summary;
            summaryOf.TryGetValue(control, out summary);
            if (summary != null && !defer)
                control.Text = summary.ResultText();
            var e = new PrintEventArgs();
            control.RaiseBeforePrint(e);
            if (e.Cancel || !control.Visible)
                return 0;
            ControlAppearance appearance = parent.Derive(control, report, evenRow);
            RectangleF rect = place ?? Bounds(control, origin);
            float bottom = rect.Bottom;
            if (control is XRTable)
            {
                bottom = BuildTable((XRTable)control, rect, appearance, bricks, defer, evenRow);
            }
            else if (control is XRLine)
            {
                bricks.Add(new LineBrick
                {
                    Bounds = rect,
                    Color = appearance.ForeColor,
                    Width = ((XRLine)control).LineWidth * TextBrick.PixelToHundredths
                });
            }
            else if (control is XRBarCode)
            {
                BuildBarCode((XRBarCode)control, rect, appearance, bricks);
            }
            else
            {
                TextBrick brick = appearance.CreateBrick(rect, control.WordWrap);
                brick.Text = control.Text;
                if (control is XRPageInfo)
                {
                    // The page info's own settings are ignored here: every XRPageInfo prints page
                    // number and total, while in DevExpress its PageInfo and format choose what it
                    // shows, such as the date or the number alone.
                    brick.Text = "[Page #] / [Pages #]";
                    brick.PageTokens = true;
                }
                else if (summary != null && defer)
                {
                    brick.Text = "";
                    summary.Defer(brick);
                }
                else if (control.CanGrow && control is XRLabel)
                {
                    float needed = brick.MeasureHeight(measure);
                    if (needed > rect.Height + 0.5f)
                        brick.Bounds = new RectangleF(rect.X, rect.Y, rect.Width, needed);
                }
                bricks.Add(brick);
                bottom = brick.Bounds.Bottom;
                foreach (XRControl child in control.Controls)
                    bottom = Math.Max(bottom, BuildControl(child, rect.Location, null, appearance, bricks, defer, evenRow));
            }
            control.RaiseAfterPrint();
            return bottom;
        }

        /// <summary>The control's rectangle in hundredths of an inch, docked in its band when asked.</summary>
        private RectangleF Bounds(XRControl control, PointF origin)
        {
            RectangleF own = control.OwnBounds;
            var rect = new RectangleF(origin.X + control.ToHundredths(own.X), origin.Y + control.ToHundredths(own.Y),
                control.ToHundredths(own.Width), control.ToHundredths(own.Height));
            if (control.Parent is Band && control.Dock == XRDockStyle.Fill)
                rect = new RectangleF(0, 0, content.Width, bandHeight);
            else if (control.Parent is Band && control.Dock == XRDockStyle.Bottom)
                rect = new RectangleF(0, bandHeight - rect.Height, content.Width, rect.Height);
            return rect;
        }

        /// <summary>Prints the rows of a table; a row grows to its tallest cell and pushes the next rows down.</summary>
        private float BuildTable(XRTable table, RectangleF rect, ControlAppearance appearance, List<VisualBrick> bricks,
            bool defer, bool evenRow)
        {
            RectangleF[] rowRects = table.LayoutRows();
            float k = 100f / table.Dpi;
            float shift = 0;
            float bottom = rect.Bottom;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                XRTableRow row = table.Rows[i];
                RectangleF r = rowRects[i];
                var rowRect = new RectangleF(rect.X + r.X * k, rect.Y + r.Y * k + shift, r.Width * k, r.Height * k);
                if (!row.Visible)
                    continue;
                var e = new PrintEventArgs();
                row.RaiseBeforePrint(e);
                if (e.Cancel || !row.Visible)
                    continue;
                ControlAppearance rowAppearance = appearance.Derive(row, report, evenRow);
                RectangleF[] cellRects = row.LayoutCells(r.Size);
                var rowBricks = new List<VisualBrick>();
                var cellBricks = new List<VisualBrick>();
                float rowBottom = rowRect.Bottom;
                for (int j = 0; j < row.Cells.Count; j++)
                {
                    RectangleF c = cellRects[j];
                    var cellRect = new RectangleF(rowRect.X + c.X * k, rowRect.Y, c.Width * k, rowRect.Height);
                    int first = rowBricks.Count;
                    rowBottom = Math.Max(rowBottom, BuildControl(row.Cells[j], cellRect.Location, cellRect, rowAppearance, rowBricks, defer, evenRow));
                    if (rowBricks.Count > first)
                        cellBricks.Add(rowBricks[first]);
                }
                foreach (VisualBrick cell in cellBricks)
                    cell.Bounds = new RectangleF(cell.Bounds.X, rowRect.Y, cell.Bounds.Width, rowBottom - rowRect.Y);
                bricks.AddRange(rowBricks);
                shift += rowBottom - rowRect.Bottom;
                bottom = Math.Max(bottom, rowBottom);
                row.RaiseAfterPrint();
            }
            return Math.Max(bottom, rect.Bottom + shift);
        }

        private static void BuildBarCode(XRBarCode barCode, RectangleF rect, ControlAppearance appearance, List<VisualBrick> bricks)
        {
            TextBrick box = appearance.CreateBrick(rect, false);
            bricks.Add(box);
            RectangleF p = box.Padding;
            var inner = new RectangleF(rect.X + p.X, rect.Y + p.Y, Math.Max(0, rect.Width - p.X - p.Width), Math.Max(0, rect.Height - p.Y - p.Height));
            TextBrick caption = appearance.CreateBrick(inner, false);
            caption.Text = barCode.Text;
            caption.Borders = BorderSide.None;
            caption.BackColor = Color.Empty;
            caption.Padding = RectangleF.Empty;
            bricks.Add(new BarCodeBrick
            {
                Bounds = inner,
                Modules = barCode.Symbology != null ? barCode.Symbology.Encode(barCode.Text) : null,
                ModuleWidth = barCode.AutoModule ? 0 : barCode.ToHundredths(barCode.Module),
                Caption = caption,
                BarColor = appearance.ForeColor
            });
        }

        /// <summary>Sets the bound properties (Text) from the current row.</summary>
        private void ApplyBindings(XRControl control)
        {
            // Only a binding of the Text property takes effect in this stub; DevExpress applies
            // data bindings to other bound properties of a control as well.
            XRBinding binding = control.DataBindings["Text"];
            if (binding == null)
                return;
            object row = report.GetCurrentRow();
            control.Text = binding.Format(ReportData.GetValue(row, binding.DataMember));
        }

        /// <summary>Orders field values: nulls first, then by the values' own order, else by their text.</summary>
        private sealed class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object a, object b)
            {
                if (a is DBNull) a = null;
                if (b is DBNull) b = null;
                if (a == null || b == null)
                    return a == null ? (b == null ? 0 : -1) : 1;
                if (a.GetType() == b.GetType() && a is IComparable)
                    return ((IComparable)a).CompareTo(b);
                return string.CompareOrdinal(a.ToString(), b.ToString());
            }
        }
    }
}
