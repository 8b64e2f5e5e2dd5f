// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    // Rows and columns: a group panel, column headers (sorting by click, resizing by dragging their edges), an auto
    // filter row, group rows with group footers, data rows with in-place editors, and a footer of column totals.
    // Group rows have negative handles (-1, -2, ...).
    public class GridView : ColumnView
    {
        const int IndentWidth = 16, IndicatorWidth = 14;
        readonly List<GroupRow> groups = new List<GroupRow>();
        readonly List<DisplayRow> display = new List<DisplayRow>();
        readonly HashSet<string> expandedGroups = new HashSet<string>();
        int topIndex, leftOffset;
        GridColumn resizing;
        int resizeStartX, resizeStartWidth;
        int pressedHandle = GridControl.InvalidRowHandle;
        GridColumn pressedColumn;
        int selectionAnchor = GridControl.InvalidRowHandle;
        string searchText = "";
        DateTime lastSearchKey;
        Control editor;
        int editorHandle;
        GridColumn editorColumn;
        bool editorIsFilter, closingEditor;
        ToolTip errorTip;

        public GridView() { }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public string GroupPanelText { get; set; } = "Drag a column header here to group by that column";
        /// <summary>
        /// GroupFormat is stored but never read. Group rows always show the text from GetGroupText,
        /// whereas DevExpress builds group row text from this format string.
        /// </summary>
        public string GroupFormat { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; } = GroupFooterShowMode.VisibleIfExpanded;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>
        /// PreviewFieldName, PreviewIndent, RowSeparatorHeight, ColumnPanelRowHeight,
        /// VertScrollTipFieldName, CustomizationFormBounds and the scroll settings below are only
        /// stored in this stub. DevExpress uses them for preview text under rows, gaps between
        /// rows, header height, scroll tips, the customization form and scroll bar visibility, but
        /// this stub's layout and scroll bars ignore them.
        /// </summary>
        public string PreviewFieldName { get; set; }
        public int PreviewIndent { get; set; }
        public int RowSeparatorHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int BestFitMaxRowCount { get; set; }
        public string VertScrollTipFieldName { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }

        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event GridMenuEventHandler ShowGridMenu;

        internal override ColumnViewOptionsBehavior BehaviorOptions { get { return OptionsBehavior; } }
        internal override ColumnViewOptionsSelection SelectionOptions { get { return OptionsSelection; } }

        // The number of group columns: the first GroupCount SortInfo entries group the rows.
        public int GroupCount
        {
            get { return GroupCountCore; }
            set { GroupCountCore = value; }
        }

        #region Groups and rows shown

        // A group row: the rows (all levels below) whose group column has Value.
        sealed class GroupRow
        {
            internal int Handle, Level;
            internal GridColumn Column;
            internal object Value;
            internal string Key;
            internal bool Expanded;
            internal readonly List<int> DataHandles = new List<int>();
            internal readonly List<GroupRow> Children = new List<GroupRow>();
            internal readonly Dictionary<GridSummaryItem, object> Summaries = new Dictionary<GridSummaryItem, object>();
        }

        // A line of the view: a data row, a group row or a group footer.
        struct DisplayRow
        {
            internal int Handle;
            internal GroupRow Group;
            internal bool IsFooter;
            internal int Level;
        }

        internal override void OnDataBuilt()
        {
            groups.Clear();
            List<GridColumn> groupColumns = SortInfo.Take(GroupCountCore).Select(s => s.Column).ToList();
            List<GroupRow> top = new List<GroupRow>();
            if (groupColumns.Count > 0) BuildGroups(top, Enumerable.Range(0, DataRows.Count).ToList(), groupColumns, 0, "");
            topGroups = top;
            ComputeSummaries();
            BuildDisplay();
        }

        List<GroupRow> topGroups = new List<GroupRow>();

        void BuildGroups(List<GroupRow> target, List<int> handles, List<GridColumn> groupColumns, int level, string parentKey)
        {
            GridColumn column = groupColumns[level];
            GroupRow current = null;
            foreach (int handle in handles)
            {
                object value = GetRowCellValue(handle, column);
                if (current == null || CompareSortValues(current.Value, value) != 0)
                {
                    current = new GroupRow { Handle = -(groups.Count + 1), Level = level, Column = column, Value = value };
                    current.Key = parentKey + "\u0001" + Convert.ToString(value);
                    current.Expanded = OptionsBehavior.AutoExpandAllGroups || expandedGroups.Contains(current.Key);
                    groups.Add(current);
                    target.Add(current);
                }
                current.DataHandles.Add(handle);
            }
            if (level + 1 < groupColumns.Count)
                foreach (GroupRow group in target.Where(g => g.Level == level).ToList())
                    BuildGroups(group.Children, group.DataHandles, groupColumns, level + 1, group.Key);
        }

        void BuildDisplay()
        {
            display.Clear();
            if (topGroups.Count == 0)
            {
                for (int i = 0; i < DataRows.Count; i++) display.Add(new DisplayRow { Handle = i });
                return;
            }
            foreach (GroupRow group in topGroups) AddGroup(group, false);
        }

        void AddGroup(GroupRow group, bool expandAll)
        {
            display.Add(new DisplayRow { Handle = group.Handle, Group = group, Level = group.Level });
            bool expanded = expandAll || group.Expanded;
            if (expanded)
            {
                if (group.Children.Count > 0) foreach (GroupRow child in group.Children) AddGroup(child, expandAll);
                else foreach (int handle in group.DataHandles) display.Add(new DisplayRow { Handle = handle, Level = group.Level + 1 });
            }
            if (HasGroupFooter && (expanded || GroupFooterShowMode == GroupFooterShowMode.VisibleAlways))
                display.Add(new DisplayRow { Handle = group.Handle, Group = group, IsFooter = true, Level = group.Level });
        }

        bool HasGroupFooter
        {
            get { return GroupFooterShowMode != GroupFooterShowMode.Hidden && GroupSummary.Any(s => s is GridGroupSummaryItem g && g.ShowInGroupColumnFooter != null); }
        }

        GroupRow FindGroup(int rowHandle)
        {
            int index = -rowHandle - 1;
            return rowHandle < 0 && index < groups.Count ? groups[index] : null;
        }

        public override int RowCount { get { EnsureData(); return display.Count(r => !r.IsFooter); } }

        internal override bool IsValidRowHandle(int rowHandle) { return base.IsValidRowHandle(rowHandle) || FindGroup(rowHandle) != null; }
        internal override int FirstRowHandle() { return display.Count > 0 ? display[0].Handle : GridControl.InvalidRowHandle; }

        internal override int ClampRowHandle(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle)) return rowHandle;
            int last = display.FindLastIndex(r => !r.IsFooter);
            if (last < 0) return GridControl.InvalidRowHandle;
            return rowHandle >= 0 && DataRows.Count > 0 ? Math.Min(rowHandle, DataRows.Count - 1) : display[last].Handle;
        }

        internal override object GetGroupRowValue(int rowHandle, GridColumn column)
        {
            GroupRow group = FindGroup(rowHandle);
            return group != null && group.Column == column ? group.Value : null;
        }

        public bool IsGroupRow(int rowHandle) { EnsureData(); return FindGroup(rowHandle) != null; }

        // The position of a row among the rows shown, or -1 when it is inside a collapsed group.
        public int GetVisibleIndex(int rowHandle)
        {
            EnsureData();
            return display.FindIndex(r => r.Handle == rowHandle && !r.IsFooter);
        }

        public int GetVisibleRowHandle(int visibleIndex)
        {
            EnsureData();
            List<DisplayRow> rowsShown = display.Where(r => !r.IsFooter).ToList();
            return visibleIndex >= 0 && visibleIndex < rowsShown.Count ? rowsShown[visibleIndex].Handle : GridControl.InvalidRowHandle;
        }

        public bool GetRowExpanded(int rowHandle) { GroupRow group = FindGroup(rowHandle); return group != null && group.Expanded; }

        public void SetRowExpanded(int rowHandle, bool expanded)
        {
            GroupRow group = FindGroup(rowHandle);
            if (group == null || group.Expanded == expanded) return;
            group.Expanded = expanded;
            if (expanded) expandedGroups.Add(group.Key); else expandedGroups.Remove(group.Key);
            BuildDisplay();
            LayoutChanged();
        }

        public void ExpandAllGroups() { SetAllExpanded(true); }
        public void CollapseAllGroups() { SetAllExpanded(false); }

        void SetAllExpanded(bool expanded)
        {
            EnsureData();
            foreach (GroupRow group in groups)
            {
                group.Expanded = expanded;
                if (expanded) expandedGroups.Add(group.Key); else expandedGroups.Remove(group.Key);
            }
            BuildDisplay();
            LayoutChanged();
        }

        internal override void MoveBy(int delta)
        {
            EnsureData();
            List<int> handles = display.Where(r => !r.IsFooter).Select(r => r.Handle).ToList();
            if (handles.Count == 0) return;
            int index = Math.Max(0, handles.IndexOf(FocusedRowHandle));
            long target = Math.Max(0, Math.Min(handles.Count - 1, (long)index + delta));
            FocusedRowHandle = handles[(int)target];
        }

        internal override IEnumerable<int> GetHandlesBetween(int a, int b)
        {
            int ia = display.FindIndex(r => r.Handle == a && !r.IsFooter), ib = display.FindIndex(r => r.Handle == b && !r.IsFooter);
            if (ia < 0 || ib < 0) yield break;
            for (int i = Math.Min(ia, ib); i <= Math.Max(ia, ib); i++)
                if (display[i].Handle >= 0 && !display[i].IsFooter) yield return display[i].Handle;
        }

        internal override void MakeRowVisible(int rowHandle)
        {
            int index = display.FindIndex(r => r.Handle == rowHandle && !r.IsFooter);
            if (index < 0 || GridControl == null) return;
            int capacity = Math.Max(1, CalcLayout(GridControl.ContentBounds, null, false).VisibleRows);
            if (index < topIndex) topIndex = index;
            else if (index >= topIndex + capacity) topIndex = index - capacity + 1;
            UpdateScrollBars();
        }

        #endregion

        #region Summaries

        void ComputeSummaries()
        {
            List<int> all = Enumerable.Range(0, DataRows.Count).ToList();
            foreach (GridColumn column in Columns)
                if (column.SummaryItem.IsActive) column.SummaryItem.SummaryValue = ComputeSummary(column.SummaryItem, all, true);
            foreach (GroupRow group in groups)
            {
                group.Summaries.Clear();
                foreach (GridSummaryItem item in GroupSummary) group.Summaries[item] = ComputeSummary(item, group.DataHandles, false);
            }
        }

        // Sum, Count or Average of the field over the rows; Custom asks CustomSummaryCalculate (Start, Calculate per row, Finalize).
        object ComputeSummary(GridSummaryItem item, List<int> handles, bool isTotal)
        {
            string field = item.FieldName;
            switch (item.SummaryType)
            {
                case SummaryItemType.Count:
                    return handles.Count;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                    decimal sum = 0;
                    int count = 0;
                    foreach (int handle in handles)
                    {
                        object value = GetRowCellValue(handle, field);
                        if (value == null || value is DBNull || value is string s && s.Trim().Length == 0) continue;
                        try { sum += Convert.ToDecimal(value); count++; }
                        catch (FormatException) { }
                        catch (InvalidCastException) { }
                        catch (OverflowException) { }
                    }
                    if (item.SummaryType == SummaryItemType.Sum) return sum;
                    return count == 0 ? (object)null : sum / count;
                // Every summary type other than Count, Sum and Average lands here, Min and Max
                // included. Those types raise CustomSummaryCalculate, or give null with no
                // handler. DevExpress computes Min and Max itself and raises the event only for
                // Custom.
                default:
                    if (CustomSummaryCalculate == null) return null;
                    CustomSummaryEventArgs e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, CustomSummaryProcess.Start, isTotal, item, null);
                    CustomSummaryCalculate(this, e);
                    foreach (int handle in handles)
                    {
                        e = new CustomSummaryEventArgs(handle, GetRowCellValue(handle, field), CustomSummaryProcess.Calculate, isTotal, item, e.TotalValue);
                        CustomSummaryCalculate(this, e);
                    }
                    e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, CustomSummaryProcess.Finalize, isTotal, item, e.TotalValue);
                    CustomSummaryCalculate(this, e);
                    return e.TotalValue;
            }
        }

        internal override void OnValuesChanged()
        {
            if (OptionsBehavior.AutoUpdateTotalSummary) ComputeSummaries();
            base.OnValuesChanged();
        }

        #endregion

        #region Layout

        // Where everything lies, in "logical" x (from the leading edge: left, or right when right-to-left).
        sealed class ViewLayout
        {
            internal Rectangle Bounds;
            internal bool RightToLeft;
            internal int Indicator, Indent, TotalWidth;
            internal readonly List<GridColumn> Columns = new List<GridColumn>();
            internal readonly List<int> Lefts = new List<int>(), Widths = new List<int>();
            internal int GroupPanelTop, GroupPanelHeight, BandTop, BandHeight, HeaderTop, HeaderHeight, FilterTop, FilterHeight;
            internal int RowsTop, RowsBottom, RowHeight, FooterTop, FooterHeight;
            internal int VisibleRows { get { return Math.Max(0, (RowsBottom - RowsTop) / Math.Max(1, RowHeight)); } }

            // Physical rectangle of a logical span.
            internal Rectangle Rect(int x, int y, int width, int height)
            {
                return RightToLeft ? new Rectangle(Bounds.Right - x - width, y, width, height) : new Rectangle(Bounds.Left + x, y, width, height);
            }

            internal int LogicalX(int physicalX) { return RightToLeft ? Bounds.Right - physicalX - 1 : physicalX - Bounds.Left; }

            internal int ColumnAt(int logicalX)
            {
                for (int i = 0; i < Columns.Count; i++)
                    if (logicalX >= Lefts[i] && logicalX < Lefts[i] + Widths[i]) return i;
                return -1;
            }
        }

        // Lays the view out in bounds; g (print) measures fonts in the page's units, fitWidth squeezes the columns into bounds.
        ViewLayout CalcLayout(Rectangle bounds, Graphics g, bool print)
        {
            ViewLayout layout = new ViewLayout { Bounds = bounds, RightToLeft = GridControl != null && GridControl.IsRightToLeft };
            Skin skin = new Skin(this, print);
            int rowHeight = Math.Max(LineHeight(skin.Row.Font, g), 16) + 4;
            int headerHeight = LineHeight(skin.Header.Font, g) + 8;
            layout.RowHeight = rowHeight;
            layout.Indicator = !print && OptionsView.ShowIndicator ? IndicatorWidth : 0;
            layout.Indent = GroupCountCore * IndentWidth;
            int y = bounds.Top;
            if (!print && OptionsView.ShowGroupPanel)
            {
                layout.GroupPanelTop = y;
                layout.GroupPanelHeight = headerHeight + 12;
                y += layout.GroupPanelHeight;
            }
            layout.BandTop = y;
            layout.BandHeight = HasBands ? headerHeight : 0;
            y += layout.BandHeight;
            layout.HeaderTop = y;
            layout.HeaderHeight = headerHeight;
            y += headerHeight;
            layout.FilterTop = y;
            layout.FilterHeight = !print && OptionsView.ShowAutoFilterRow ? rowHeight : 0;
            y += layout.FilterHeight;
            layout.RowsTop = y;
            layout.FooterHeight = OptionsView.ShowFooter ? rowHeight + 2 : 0;
            layout.FooterTop = bounds.Bottom - layout.FooterHeight;
            layout.RowsBottom = layout.FooterTop;

            List<GridColumn> columns = GetVisibleColumns();
            int available = bounds.Width - layout.Indicator - layout.Indent;
            int total = columns.Sum(c => c.Width);
            // When printing, this stub always squeezes the columns into the page width and never
            // consults OptionsPrint. DevExpress prints at the columns' own widths when
            // OptionsPrint.AutoWidth is off.
            bool fit = print || OptionsView.ColumnAutoWidth;
            double scale = fit && total > 0 && available > 0 ? (double)available / total : 1;
            int x = layout.Indicator + layout.Indent - (fit ? 0 : leftOffset);
            foreach (GridColumn column in columns)
            {
                int width = Math.Max(4, (int)Math.Round(column.Width * scale));
                layout.Columns.Add(column);
                layout.Lefts.Add(x);
                layout.Widths.Add(width);
                x += width;
            }
            if (fit && layout.Columns.Count > 0) layout.Widths[layout.Widths.Count - 1] += available - layout.Widths.Sum();
            layout.TotalWidth = fit ? Math.Max(0, available) : total;
            return layout;
        }

        static int LineHeight(Font font, Graphics g) { return g == null ? font.Height : (int)Math.Ceiling(font.GetHeight(g)); }

        internal override void UpdateScrollBars()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this) return;
            EnsureData();
            bool vertical = false, horizontal = false;
            for (int pass = 0; pass < 2; pass++)
            {
                Rectangle bounds = grid.ClientRectangle;
                if (vertical) bounds.Width -= SystemInformation.VerticalScrollBarWidth;
                if (horizontal) bounds.Height -= SystemInformation.HorizontalScrollBarHeight;
                ViewLayout probe = CalcLayout(bounds, null, false);
                vertical = display.Count > probe.VisibleRows;
                horizontal = !OptionsView.ColumnAutoWidth && probe.TotalWidth > bounds.Width - probe.Indicator - probe.Indent;
            }
            grid.SetScrollBars(vertical, horizontal);
            ViewLayout layout = CalcLayout(grid.ContentBounds, null, false);
            int capacity = Math.Max(1, layout.VisibleRows);
            topIndex = Math.Max(0, Math.Min(topIndex, display.Count - capacity));
            int visibleWidth = Math.Max(1, grid.ContentBounds.Width - layout.Indicator - layout.Indent);
            leftOffset = horizontal ? Math.Max(0, Math.Min(leftOffset, layout.TotalWidth - visibleWidth)) : 0;
            SetScroll(grid.VScrollBar, vertical, display.Count, capacity, topIndex);
            SetScroll(grid.HScrollBar, horizontal, layout.TotalWidth, visibleWidth, leftOffset);
        }

        static void SetScroll(ScrollBar bar, bool visible, int total, int page, int value)
        {
            if (!visible) return;
            bar.Minimum = 0;
            bar.Maximum = Math.Max(0, total - 1);
            bar.LargeChange = Math.Max(1, page);
            bar.SmallChange = 1;
            bar.Value = Math.Max(0, Math.Min(value, bar.Maximum));
        }

        internal override void OnScroll()
        {
            GridControl grid = GridControl;
            if (grid == null) return;
            if (grid.VScrollBar.Visible) topIndex = grid.VScrollBar.Value;
            if (grid.HScrollBar.Visible) leftOffset = grid.HScrollBar.Value;
            if (!CloseEditor()) HideEditor();
            Invalidate();
        }

        #endregion

        #region Painting

        // The appearances in force for the screen or for printing (AppearancePrint with OptionsPrint.UsePrintStyles).
        sealed class Skin
        {
            internal readonly CellStyle Row, Header, Footer, GroupRow, GroupFooter, Band, Empty, GroupPanel, Filter;
            internal readonly AppearanceObject EvenRow, OddRow, FocusedRow, FocusedCell, SelectedRow;
            internal readonly Color LineColor;

            internal Skin(GridView view, bool print)
            {
                Font font = view.GridControl?.Font ?? Control.DefaultFont;
                bool printStyles = print && view.OptionsPrint.UsePrintStyles;
                GridViewAppearances a = view.Appearance;
                GridViewPrintAppearances p = view.AppearancePrint;
                Row = new CellStyle(font, SystemColors.WindowText, SystemColors.Window).With(a.Row).With(printStyles ? p.Row : null);
                Header = new CellStyle(font, SystemColors.ControlText, SystemColors.Control).With(a.HeaderPanel).With(printStyles ? p.HeaderPanel : null);
                Band = Header.Clone().With(a.BandPanel).With(printStyles ? p.BandPanel : null);
                Footer = new CellStyle(font, SystemColors.ControlText, SystemColors.Control).With(a.FooterPanel).With(printStyles ? p.FooterPanel : null);
                GroupRow = new CellStyle(font, SystemColors.ControlText, Color.FromArgb(232, 236, 242)).With(a.GroupRow).With(printStyles ? p.GroupRow : null);
                GroupFooter = new CellStyle(font, SystemColors.ControlText, Color.FromArgb(240, 240, 240)).With(a.GroupFooter).With(printStyles ? p.GroupFooter : null);
                Empty = new CellStyle(font, SystemColors.WindowText, print ? Color.White : SystemColors.Window).With(print ? null : a.Empty);
                GroupPanel = new CellStyle(font, SystemColors.ControlDarkDark, Color.FromArgb(212, 216, 224)).With(a.GroupPanel);
                Filter = Row.Clone();
                bool evenOn = print ? view.OptionsPrint.EnableAppearanceEvenRow : view.OptionsView.EnableAppearanceEvenRow;
                bool oddOn = print ? view.OptionsPrint.EnableAppearanceOddRow : view.OptionsView.EnableAppearanceOddRow;
                EvenRow = evenOn ? (printStyles ? p.EvenRow : a.EvenRow) : null;
                OddRow = oddOn ? (printStyles ? p.OddRow : a.OddRow) : null;
                if (!print)
                {
                    FocusedRow = view.OptionsSelection.EnableAppearanceFocusedRow ? a.FocusedRow : null;
                    FocusedCell = view.OptionsSelection.EnableAppearanceFocusedCell ? a.FocusedCell : null;
                    SelectedRow = a.SelectedRow;
                }
                CellStyle lines = new CellStyle(font, Color.Empty, Color.FromArgb(208, 208, 208)).With(a.HorzLine).With(printStyles ? p.Lines : null);
                LineColor = lines.BackColor;
            }
        }

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            EnsureData();
            DrawView(g, bounds, false, topIndex, out _);
            if (editor != null) PlaceEditor();
        }

        // Paints the view into bounds starting at display row first; returns the index of the first row that did not fit.
        void DrawView(Graphics g, Rectangle bounds, bool print, int first, out int next)
        {
            ViewLayout layout = CalcLayout(bounds, print ? g : null, print);
            Skin skin = new Skin(this, print);
            skin.Empty.Fill(g, bounds);
            if (layout.GroupPanelHeight > 0) DrawGroupPanel(g, layout, skin);
            Region clip = g.Clip;
            g.SetClip(Rectangle.FromLTRB(bounds.Left, bounds.Top, bounds.Right, bounds.Bottom), System.Drawing.Drawing2D.CombineMode.Intersect);
            if (layout.BandHeight > 0) DrawBands(g, layout, skin);
            DrawHeaders(g, layout, skin);
            if (layout.FilterHeight > 0) DrawFilterRow(g, layout, skin);
            int y = layout.RowsTop, index = first;
            bool focused = !print && GridControl != null && GridControl.ContainsFocus;
            for (; index < display.Count && y + layout.RowHeight <= layout.RowsBottom; index++, y += layout.RowHeight)
            {
                DisplayRow row = display[index];
                if (row.IsFooter) DrawGroupFooter(g, layout, skin, row.Group, y);
                else if (row.Group != null) DrawGroupRow(g, layout, skin, row.Group, y, print);
                else DrawDataRow(g, layout, skin, row, index, y, print, focused);
            }
            next = index < display.Count ? index : -1;
            if (layout.FooterHeight > 0 && (!print || next < 0)) DrawFooter(g, layout, skin, print ? y : layout.FooterTop);
            g.Clip = clip;
        }

        void DrawGroupPanel(Graphics g, ViewLayout layout, Skin skin)
        {
            Rectangle panel = layout.Rect(0, layout.GroupPanelTop, layout.Bounds.Width, layout.GroupPanelHeight);
            skin.GroupPanel.Fill(g, panel);
            List<GridColumn> grouped = SortInfo.Take(GroupCountCore).Select(s => s.Column).ToList();
            if (grouped.Count == 0)
            {
                skin.GroupPanel.DrawText(g, GroupPanelText, Rectangle.Inflate(panel, -8, 0), layout.RightToLeft, HorzAlignment.Near);
                return;
            }
            int x = 6;
            foreach (GridColumn column in grouped)
            {
                int width = (int)g.MeasureString(column.Caption, skin.Header.Font).Width + 16;
                Rectangle box = layout.Rect(x, layout.GroupPanelTop + 6, width, layout.GroupPanelHeight - 12);
                skin.Header.Fill(g, box);
                ControlPaint.DrawBorder(g, box, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                skin.Header.DrawText(g, column.Caption, box, layout.RightToLeft, HorzAlignment.Center);
                x += width + 8;
            }
        }

        // The bands over the columns (BandedGridView): each band's caption and columns, in order; null for a plain grid.
        internal virtual List<KeyValuePair<string, List<GridColumn>>> GetBands() { return null; }

        bool HasBands { get { return GetBands() != null; } }

        void DrawBands(Graphics g, ViewLayout layout, Skin skin)
        {
            Rectangle lead = layout.Rect(0, layout.BandTop, layout.Indicator + layout.Indent, layout.BandHeight);
            if (lead.Width > 0) DrawHeaderCell(g, lead, skin.Band, "", HorzAlignment.Center, null);
            foreach (KeyValuePair<string, List<GridColumn>> band in GetBands())
            {
                List<int> indexes = band.Value.Select(c => layout.Columns.IndexOf(c)).Where(i => i >= 0).ToList();
                if (indexes.Count == 0) continue;
                int left = indexes.Min(i => layout.Lefts[i]), right = indexes.Max(i => layout.Lefts[i] + layout.Widths[i]);
                DrawHeaderCell(g, layout.Rect(left, layout.BandTop, right - left, layout.BandHeight), skin.Band, band.Key, HorzAlignment.Center, null);
            }
        }

        void DrawHeaders(Graphics g, ViewLayout layout, Skin skin)
        {
            Rectangle lead = layout.Rect(0, layout.HeaderTop, layout.Indicator + layout.Indent, layout.HeaderHeight + layout.FilterHeight);
            if (lead.Width > 0) DrawHeaderCell(g, lead, skin.Header, "", HorzAlignment.Center, null);
            for (int i = 0; i < layout.Columns.Count; i++)
            {
                GridColumn column = layout.Columns[i];
                Rectangle r = layout.Rect(layout.Lefts[i], layout.HeaderTop, layout.Widths[i], layout.HeaderHeight);
                CellStyle style = skin.Header.Clone().With(column.AppearanceHeader);
                DrawHeaderCell(g, r, style, column.OptionsColumn.ShowCaption ? column.Caption : "", HorzAlignment.Near, GetSortOrder(column));
            }
        }

        void DrawHeaderCell(Graphics g, Rectangle r, CellStyle style, string caption, HorzAlignment alignment, ColumnSortOrder? sort)
        {
            if (r.Width <= 0) return;
            style.Fill(g, r);
            using (Pen pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            bool rtl = GridControl != null && GridControl.IsRightToLeft;
            Rectangle text = Rectangle.Inflate(r, -4, 0);
            if (sort.HasValue && r.Width > 24)
            {
                int gx = rtl ? r.Left + 5 : r.Right - 13, gy = r.Top + r.Height / 2;
                Point[] glyph = sort == ColumnSortOrder.Ascending
                    ? new[] { new Point(gx, gy + 3), new Point(gx + 8, gy + 3), new Point(gx + 4, gy - 3) }
                    : new[] { new Point(gx, gy - 3), new Point(gx + 8, gy - 3), new Point(gx + 4, gy + 3) };
                g.FillPolygon(SystemBrushes.ControlDarkDark, glyph);
                text.Width -= 12;
                if (rtl) text.X += 12;
            }
            style.DrawText(g, caption, text, rtl, alignment);
        }

        void DrawFilterRow(Graphics g, ViewLayout layout, Skin skin)
        {
            for (int i = 0; i < layout.Columns.Count; i++)
            {
                GridColumn column = layout.Columns[i];
                Rectangle r = layout.Rect(layout.Lefts[i], layout.FilterTop, layout.Widths[i], layout.FilterHeight);
                skin.Filter.Fill(g, r);
                using (Pen pen = new Pen(skin.LineColor)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (!string.IsNullOrEmpty(column.AutoFilterText))
                    skin.Filter.DrawText(g, column.AutoFilterText, Rectangle.Inflate(r, -3, 0), layout.RightToLeft, HorzAlignment.Near);
            }
        }

        void DrawGroupRow(Graphics g, ViewLayout layout, Skin skin, GroupRow group, int y, bool print)
        {
            int indent = layout.Indicator + group.Level * IndentWidth;
            Rectangle r = layout.Rect(indent, y, layout.Bounds.Width - indent, layout.RowHeight);
            skin.GroupRow.Fill(g, r);
            using (Pen pen = new Pen(skin.LineColor)) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
            Rectangle box = layout.Rect(indent + 3, y + (layout.RowHeight - 9) / 2, 9, 9);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            g.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
            if (!group.Expanded) g.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            Rectangle text = layout.Rect(indent + IndentWidth, y, layout.Bounds.Width - indent - IndentWidth, layout.RowHeight);
            CellStyle style = skin.GroupRow;
            bool gridFocused = GridControl != null && GridControl.ContainsFocus;
            if (!print && group.Handle == FocusedRowHandle)
                style = style.Clone().With(skin.FocusedRow, gridFocused ? SystemColors.HighlightText : SystemColors.WindowText, gridFocused ? SystemColors.Highlight : Color.FromArgb(200, 210, 225));
            if (style != skin.GroupRow) style.Fill(g, text);
            style.DrawText(g, GetGroupText(group), text, layout.RightToLeft, HorzAlignment.Near);
            if (!print && group.Handle == FocusedRowHandle) DrawIndicator(g, layout, y);
        }

        // "Caption: value (summaries)"; group summaries shown in group footers are left out.
        string GetGroupText(GroupRow group)
        {
            string text = group.Column.Caption + ": " + FormatCellValue(group.Column, group.Value);
            List<string> summaries = group.Summaries
                .Where(s => !(s.Key is GridGroupSummaryItem g && g.ShowInGroupColumnFooter != null && HasGroupFooter))
                .Select(s => s.Key.FormatValue(s.Value)).ToList();
            return summaries.Count > 0 ? text + " (" + string.Join(", ", summaries) + ")" : text;
        }

        void DrawGroupFooter(Graphics g, ViewLayout layout, Skin skin, GroupRow group, int y)
        {
            int indent = layout.Indicator + (group.Level + 1) * IndentWidth;
            Rectangle r = layout.Rect(indent, y, layout.Bounds.Width - indent, layout.RowHeight);
            skin.GroupRow.Fill(g, layout.Rect(layout.Indicator, y, indent - layout.Indicator, layout.RowHeight));
            skin.GroupFooter.Fill(g, r);
            foreach (KeyValuePair<GridSummaryItem, object> summary in group.Summaries)
            {
                GridGroupSummaryItem item = summary.Key as GridGroupSummaryItem;
                int i = item == null ? -1 : layout.Columns.IndexOf(item.ShowInGroupColumnFooter);
                if (i < 0) continue;
                Rectangle cell = Rectangle.Inflate(layout.Rect(layout.Lefts[i], y, layout.Widths[i], layout.RowHeight), -3, -2);
                skin.GroupFooter.DrawText(g, item.FormatValue(summary.Value), cell, layout.RightToLeft, DefaultAlignment(layout.Columns[i]));
            }
            using (Pen pen = new Pen(skin.LineColor)) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
        }

        void DrawFooter(Graphics g, ViewLayout layout, Skin skin, int y)
        {
            Rectangle r = layout.Rect(0, y, layout.Bounds.Width, layout.FooterHeight);
            skin.Footer.Fill(g, r);
            using (Pen pen = new Pen(SystemColors.ControlDark)) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
            for (int i = 0; i < layout.Columns.Count; i++)
            {
                GridColumn column = layout.Columns[i];
                if (!column.SummaryItem.IsActive) continue;
                Rectangle cell = Rectangle.Inflate(layout.Rect(layout.Lefts[i], y + 2, layout.Widths[i], layout.FooterHeight - 4), -1, 0);
                using (Pen pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                CellStyle style = skin.Footer.Clone().WithText(column.AppearanceCell);
                style.DrawText(g, column.SummaryText, Rectangle.Inflate(cell, -3, 0), layout.RightToLeft, DefaultAlignment(column));
            }
        }

        void DrawIndicator(Graphics g, ViewLayout layout, int y)
        {
            if (layout.Indicator == 0) return;
            Rectangle r = layout.Rect(0, y, layout.Indicator, layout.RowHeight);
            int cy = r.Top + r.Height / 2, cx = r.Left + r.Width / 2;
            Point[] arrow = layout.RightToLeft
                ? new[] { new Point(cx + 2, cy - 4), new Point(cx + 2, cy + 4), new Point(cx - 2, cy) }
                : new[] { new Point(cx - 2, cy - 4), new Point(cx - 2, cy + 4), new Point(cx + 2, cy) };
            g.FillPolygon(Brushes.Black, arrow);
        }

        void DrawDataRow(Graphics g, ViewLayout layout, Skin skin, DisplayRow row, int index, int y, bool print, bool gridFocused)
        {
            int handle = row.Handle;
            bool isFocused = !print && handle == FocusedRowHandle;
            bool isSelected = !print && MultiSelect && IsRowSelected(handle);
            CellStyle rowStyle = skin.Row.Clone();
            rowStyle.With((handle % 2 == 0) ? skin.EvenRow : skin.OddRow);
            AppearanceObject rowAppearance = null;
            foreach (StyleFormatCondition condition in FormatConditions)
                if (condition.ApplyToRow && ConditionHolds(condition, handle)) rowStyle.With(condition.Appearance);
            if (RowStyle != null)
            {
                rowAppearance = new AppearanceObject();
                RowStyle(this, new RowStyleEventArgs(handle, rowAppearance));
            }
            Rectangle indent = layout.Rect(layout.Indicator, y, layout.Indent, layout.RowHeight);
            if (indent.Width > 0) skin.GroupRow.Fill(g, indent);
            Rectangle lead = layout.Rect(0, y, layout.Indicator, layout.RowHeight);
            if (lead.Width > 0) { skin.Header.Fill(g, lead); using (Pen pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, lead.X, lead.Y, lead.Width - 1, lead.Height - 1); }
            GridColumn focusedColumn = FocusedColumn;
            for (int i = 0; i < layout.Columns.Count; i++)
            {
                GridColumn column = layout.Columns[i];
                Rectangle r = layout.Rect(layout.Lefts[i], y, layout.Widths[i], layout.RowHeight);
                if (r.Right < layout.Bounds.Left || r.Left > layout.Bounds.Right) continue;
                object value = GetRowCellValue(handle, column);
                CellStyle style = rowStyle.Clone().With(column.AppearanceCell);
                foreach (StyleFormatCondition condition in FormatConditions)
                    if (!condition.ApplyToRow && condition.Column == column && ConditionHolds(condition, handle)) style.With(condition.Appearance);
                if (isSelected) style.With(skin.SelectedRow, SystemColors.HighlightText, Color.FromArgb(160, 190, 230));
                if (isFocused)
                {
                    bool cellFocus = column == focusedColumn && skin.FocusedCell != null && (OptionsBehavior.Editable || FocusRectStyle == DrawFocusRectStyle.CellFocus);
                    if (cellFocus) style.With(skin.FocusedCell, SystemColors.WindowText, SystemColors.Window);
                    else if (skin.FocusedRow != null) style.With(skin.FocusedRow, gridFocused ? SystemColors.HighlightText : SystemColors.WindowText, gridFocused ? SystemColors.Highlight : Color.FromArgb(200, 210, 225));
                }
                style.With(rowAppearance);
                string text = IsCheckColumn(column, value) ? null : FormatCellValue(column, value);
                if (RowCellStyle != null)
                {
                    AppearanceObject cellAppearance = new AppearanceObject();
                    RowCellStyle(this, new RowCellStyleEventArgs(handle, column, value, cellAppearance));
                    style.With(cellAppearance);
                }
                if (CustomDrawCell != null)
                {
                    AppearanceObject drawAppearance = style.ToAppearance();
                    RowCellCustomDrawEventArgs e = new RowCellCustomDrawEventArgs(g, r, drawAppearance, handle, column, value, text);
                    CustomDrawCell(this, e);
                    if (e.Handled) continue;
                    style.With(drawAppearance);
                    text = e.DisplayText;
                }
                style.Fill(g, r);
                if (text == null) DrawCheck(g, r, value);
                else style.DrawText(g, text, Rectangle.Inflate(r, -3, 0), layout.RightToLeft, DefaultAlignment(column));
                using (Pen pen = new Pen(skin.LineColor))
                {
                    if (OptionsView.ShowHorzLines) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                    if (OptionsView.ShowVertLines) g.DrawLine(pen, layout.RightToLeft ? r.Left : r.Right - 1, r.Top, layout.RightToLeft ? r.Left : r.Right - 1, r.Bottom);
                }
            }
            if (isFocused) DrawIndicator(g, layout, y);
        }

        static void DrawCheck(Graphics g, Rectangle r, object value)
        {
            int size = Math.Min(13, r.Height - 4);
            Rectangle box = new Rectangle(r.Left + (r.Width - size) / 2, r.Top + (r.Height - size) / 2, size, size);
            ButtonState state = ButtonState.Flat;
            if (value is bool b && b) state |= ButtonState.Checked;
            if (value == null || value is DBNull) state |= ButtonState.Inactive;
            ControlPaint.DrawCheckBox(g, box, state);
        }

        bool IsCheckColumn(GridColumn column, object value)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit is RepositoryItemCheckEdit;
            return value is bool || GetColumnType(column) == typeof(bool) || GetColumnType(column) == typeof(bool?);
        }

        // Numbers and dates align to the far side unless the column says otherwise.
        HorzAlignment DefaultAlignment(GridColumn column)
        {
            Type type = Nullable.GetUnderlyingType(GetColumnType(column)) ?? GetColumnType(column);
            return type.IsPrimitive && type != typeof(bool) && type != typeof(char) || type == typeof(decimal) || type == typeof(DateTime) ? HorzAlignment.Far : HorzAlignment.Near;
        }

        bool ConditionHolds(StyleFormatCondition condition, int handle)
        {
            try
            {
                // Only Expression, Equal and Less conditions are tested. Any other
                // FormatConditionEnum value, such as Greater, NotEqual or Between, never applies
                // in this stub, unlike DevExpress, which evaluates them all.
                switch (condition.Condition)
                {
                    case FormatConditionEnum.Expression:
                        FilterCriteria criteria = FilterCriteria.Parse(condition.Expression);
                        return criteria != null && criteria.Fits(field => GetRowCellValue(handle, field));
                    case FormatConditionEnum.Equal:
                    case FormatConditionEnum.Less:
                        if (condition.Column == null) return false;
                        object value = GetRowCellValue(handle, condition.Column);
                        int c = CompareSortValues(value, condition.Value1);
                        return condition.Condition == FormatConditionEnum.Equal ? c == 0 : c < 0;
                    default:
                        return false;
                }
            }
            catch (FormatException) { return false; }
        }

        #endregion

        #region Hit testing and input

        public GridHitInfo CalcHitInfo(Point point) { return CalcHitInfo(point.X, point.Y); }

        /// <summary>
        /// Only column headers and rows are recognised. Points on the group panel, the auto filter
        /// row, group footers or the total footer give an empty hit, whereas DevExpress GridHitInfo
        /// reports each of these areas.
        /// </summary>
        public GridHitInfo CalcHitInfo(int x, int y)
        {
            EnsureData();
            if (GridControl == null) return new GridHitInfo(GridControl.InvalidRowHandle, null, false, false);
            ViewLayout layout = CalcLayout(GridControl.ContentBounds, null, false);
            int column = layout.ColumnAt(layout.LogicalX(x));
            GridColumn hitColumn = column >= 0 ? layout.Columns[column] : null;
            if (y >= layout.HeaderTop && y < layout.HeaderTop + layout.HeaderHeight) return new GridHitInfo(GridControl.InvalidRowHandle, hitColumn, false, true);
            if (y >= layout.RowsTop && y < layout.RowsBottom)
            {
                int index = topIndex + (y - layout.RowsTop) / layout.RowHeight;
                if (index < display.Count && !display[index].IsFooter)
                    return new GridHitInfo(display[index].Handle, display[index].Group == null ? hitColumn : null, true, false);
            }
            return new GridHitInfo(GridControl.InvalidRowHandle, null, false, false);
        }

        internal override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            GridControl grid = GridControl;
            if (grid == null) return;
            EnsureData();
            ViewLayout layout = CalcLayout(grid.ContentBounds, null, false);
            int lx = layout.LogicalX(e.X);
            pressedHandle = GridControl.InvalidRowHandle;
            pressedColumn = null;
            // A left press on a header in this stub only resizes or sorts. Headers cannot be
            // dragged to reorder columns or dropped on the group panel, both of which DevExpress
            // allows.
            if (e.Y >= layout.HeaderTop && e.Y < layout.HeaderTop + layout.HeaderHeight && e.Button == MouseButtons.Left)
            {
                CloseEditor();
                for (int i = 0; i < layout.Columns.Count; i++)
                {
                    int edge = layout.Lefts[i] + layout.Widths[i];
                    if (Math.Abs(lx - edge) <= 3 && OptionsCustomization.AllowColumnResizing && layout.Columns[i].OptionsColumn.AllowSize)
                    {
                        resizing = layout.Columns[i];
                        resizeStartX = lx;
                        resizeStartWidth = layout.Widths[i];
                        return;
                    }
                }
                int c = layout.ColumnAt(lx);
                if (c >= 0 && OptionsCustomization.AllowSort && layout.Columns[c].OptionsColumn.AllowSort != DefaultBoolean.False) ToggleSort(layout.Columns[c]);
                return;
            }
            if (e.Y >= layout.FilterTop && e.Y < layout.FilterTop + layout.FilterHeight)
            {
                int c = layout.ColumnAt(lx);
                if (c >= 0 && layout.Columns[c].OptionsFilter.AllowAutoFilter) OpenEditor(GridControl.AutoFilterRowHandle, layout.Columns[c], null);
                return;
            }
            if (e.Y < layout.RowsTop || e.Y >= layout.RowsBottom) return;
            int index = topIndex + (e.Y - layout.RowsTop) / layout.RowHeight;
            if (index >= display.Count || display[index].IsFooter) return;
            DisplayRow row = display[index];
            bool keepSelection = e.Button != MouseButtons.Left && IsRowSelected(row.Handle);
            if (!(keepSelection ? SetFocusedRowHandle(row.Handle) : FocusRow(row.Handle, e.Button == MouseButtons.Left ? Control.ModifierKeys : Keys.None))) return;
            if (row.Group != null)
            {
                int glyph = layout.Indicator + row.Group.Level * IndentWidth;
                if (e.Button == MouseButtons.Left && lx >= glyph && lx < glyph + IndentWidth) SetRowExpanded(row.Handle, !row.Group.Expanded);
            }
            else
            {
                int c = layout.ColumnAt(lx);
                if (c >= 0 && layout.Columns[c].OptionsColumn.AllowFocus) FocusedColumn = layout.Columns[c];
                pressedHandle = row.Handle;
                pressedColumn = c >= 0 ? layout.Columns[c] : null;
            }
        }

        // Focuses a clicked row and updates the selection (Ctrl toggles, Shift extends, with MultiSelect).
        bool FocusRow(int handle, Keys modifiers)
        {
            if (!SetFocusedRowHandle(handle)) return false;
            if (!MultiSelect || handle < 0) return true;
            if ((modifiers & Keys.Control) != 0)
            {
                if (IsRowSelected(handle)) UnselectRow(handle); else SelectRow(handle);
                selectionAnchor = handle;
            }
            else if ((modifiers & Keys.Shift) != 0 && selectionAnchor != GridControl.InvalidRowHandle)
                SetSelection(GetHandlesBetween(selectionAnchor, handle));
            else
            {
                selectionAnchor = handle;
                SetSelection(new[] { handle });
            }
            return true;
        }

        internal override void OnMouseUp(MouseEventArgs e)
        {
            if (resizing != null) { resizing = null; return; }
            // A right click only raises ShowGridMenu. This stub has no built-in menus, while
            // DevExpress shows its own column header and footer menus as OptionsMenu allows.
            if (e.Button == MouseButtons.Right)
            {
                ShowGridMenu?.Invoke(this, new GridMenuEventArgs(e.Location, CalcHitInfo(e.Location)));
                return;
            }
            GridControl grid = GridControl;
            if (grid == null || pressedHandle == GridControl.InvalidRowHandle || pressedColumn == null) return;
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (hit.RowHandle != pressedHandle || hit.Column != pressedColumn) return;
            GridColumn column = pressedColumn;
            int handle = pressedHandle;
            pressedHandle = GridControl.InvalidRowHandle;
            pressedColumn = null;
            if (e.Button == MouseButtons.Left && CanEdit(column))
            {
                object value = GetRowCellValue(handle, column);
                if (IsCheckColumn(column, value)) { ToggleCheck(handle, column, value); return; }
                if (e.Clicks == 1) { OpenEditor(handle, column, null); if (editor != null) return; }
            }
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, handle, column));
            RowClick?.Invoke(this, new RowClickEventArgs(e, handle));
        }

        internal override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            GridControl grid = GridControl;
            if (grid == null) return;
            ViewLayout layout = CalcLayout(grid.ContentBounds, null, false);
            int lx = layout.LogicalX(e.X);
            if (resizing != null)
            {
                int width = Math.Max(resizing.MinWidth, resizeStartWidth + lx - resizeStartX);
                int shown = layout.Widths[layout.Columns.IndexOf(resizing)];
                resizing.Width = Math.Max(1, resizing.Width + width - shown);
                return;
            }
            bool onEdge = e.Y >= layout.HeaderTop && e.Y < layout.HeaderTop + layout.HeaderHeight
                && layout.Columns.Select((c, i) => layout.Lefts[i] + layout.Widths[i]).Any(edge => Math.Abs(lx - edge) <= 3);
            grid.Cursor = onEdge && OptionsCustomization.AllowColumnResizing ? Cursors.VSplit : Cursors.Default;
        }

        internal override void OnMouseWheel(MouseEventArgs e)
        {
            GridControl grid = GridControl;
            if (grid == null || !grid.VScrollBar.Visible) return;
            int value = grid.VScrollBar.Value - Math.Sign(e.Delta) * 3;
            grid.VScrollBar.Value = Math.Max(0, Math.Min(value, grid.VScrollBar.Maximum - grid.VScrollBar.LargeChange + 1));
        }

        /// <summary>
        /// Double-clicking a header's edge does nothing in this stub, whereas DevExpress best-fits
        /// that column; only group rows react to a double click here.
        /// </summary>
        internal override void OnDoubleClick(EventArgs e)
        {
            GridControl grid = GridControl;
            if (grid != null)
            {
                GridHitInfo hit = CalcHitInfo(grid.PointToClient(Control.MousePosition));
                if (hit.InGroupRow) SetRowExpanded(hit.RowHandle, !GetRowExpanded(hit.RowHandle));
            }
            base.OnDoubleClick(e);
        }

        internal override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            EnsureData();
            int handle = FocusedRowHandle;
            int page = GridControl == null ? 10 : Math.Max(1, CalcLayout(GridControl.ContentBounds, null, false).VisibleRows - 1);
            bool rtl = GridControl != null && GridControl.IsRightToLeft;
            switch (e.KeyCode)
            {
                case Keys.Up: MoveAndSelect(-1, e.Shift); break;
                case Keys.Down: MoveAndSelect(1, e.Shift); break;
                case Keys.PageUp: MoveAndSelect(-page, e.Shift); break;
                case Keys.PageDown: MoveAndSelect(page, e.Shift); break;
                case Keys.Home: if (e.Control) MoveAndSelect(-int.MaxValue / 2, e.Shift); else MoveColumn(-1000); break;
                case Keys.End: if (e.Control) MoveAndSelect(int.MaxValue / 2, e.Shift); else MoveColumn(1000); break;
                case Keys.Left:
                case Keys.Right:
                    bool forward = (e.KeyCode == Keys.Right) != rtl;
                    if (IsGroupRow(handle)) SetRowExpanded(handle, forward);
                    else MoveColumn(forward ? 1 : -1);
                    break;
                case Keys.Add: if (IsGroupRow(handle)) SetRowExpanded(handle, true); else return; break;
                case Keys.Subtract: if (IsGroupRow(handle)) SetRowExpanded(handle, false); else return; break;
                case Keys.Enter:
                case Keys.F2:
                    if (IsGroupRow(handle)) SetRowExpanded(handle, !GetRowExpanded(handle));
                    else if (CanEdit(FocusedColumn)) OpenEditor(handle, FocusedColumn, null);
                    else return;
                    break;
                case Keys.Space:
                    if (e.Control && MultiSelect) { if (IsRowSelected(handle)) UnselectRow(handle); else SelectRow(handle); break; }
                    if (handle >= 0 && CanEdit(FocusedColumn) && IsCheckColumn(FocusedColumn, GetRowCellValue(handle, FocusedColumn)))
                    {
                        ToggleCheck(handle, FocusedColumn, GetRowCellValue(handle, FocusedColumn));
                        e.SuppressKeyPress = true;
                        break;
                    }
                    return;
                case Keys.A:
                    if (!e.Control || !MultiSelect) return;
                    SelectAll();
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        void MoveAndSelect(int delta, bool extend)
        {
            int before = FocusedRowHandle;
            MoveBy(delta);
            if (!MultiSelect || FocusedRowHandle == before || FocusedRowHandle < 0) return;
            if (!extend) selectionAnchor = FocusedRowHandle;
            SetSelection(extend && selectionAnchor != GridControl.InvalidRowHandle ? GetHandlesBetween(selectionAnchor, FocusedRowHandle) : new[] { FocusedRowHandle });
        }

        void MoveColumn(int delta)
        {
            List<GridColumn> columns = GetVisibleColumns().Where(c => c.OptionsColumn.AllowFocus).ToList();
            if (columns.Count == 0) return;
            int index = Math.Max(0, columns.IndexOf(FocusedColumn));
            FocusedColumn = columns[Math.Max(0, Math.Min(columns.Count - 1, index + delta))];
            MakeColumnVisible(FocusedColumn);
        }

        void MakeColumnVisible(GridColumn column)
        {
            GridControl grid = GridControl;
            if (grid == null || OptionsView.ColumnAutoWidth) return;
            ViewLayout layout = CalcLayout(grid.ContentBounds, null, false);
            int i = layout.Columns.IndexOf(column);
            if (i < 0) return;
            int start = layout.Indicator + layout.Indent, visible = layout.Bounds.Width - start;
            if (layout.Lefts[i] < start) leftOffset -= start - layout.Lefts[i];
            else if (layout.Lefts[i] + layout.Widths[i] > start + visible) leftOffset += layout.Lefts[i] + layout.Widths[i] - start - visible;
            UpdateScrollBars();
            Invalidate();
        }

        internal override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            int handle = FocusedRowHandle;
            GridColumn column = FocusedColumn;
            if (handle >= 0 && CanEdit(column) && !IsCheckColumn(column, GetRowCellValue(handle, column)))
            {
                OpenEditor(handle, column, e.KeyChar);
                e.Handled = true;
            }
            else if (OptionsBehavior.AllowIncrementalSearch && column != null)
            {
                searchText = (DateTime.Now - lastSearchKey).TotalSeconds > 1.5 ? e.KeyChar.ToString() : searchText + e.KeyChar;
                lastSearchKey = DateTime.Now;
                IncrementalSearch(column);
                e.Handled = true;
            }
        }

        // Focuses the first data row from the focused one on whose cell text starts with what was typed.
        void IncrementalSearch(GridColumn column)
        {
            int start = Math.Max(0, FocusedRowHandle);
            for (int i = 0; i < DataRows.Count; i++)
            {
                int handle = (start + i) % DataRows.Count;
                if (GetRowCellDisplayText(handle, column).StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (GetVisibleIndex(handle) < 0) continue;
                    FocusedRowHandle = handle;
                    return;
                }
            }
        }

        internal override void OnGridLeave() { CloseEditor(); }

        #endregion

        #region Editing

        bool CanEdit(GridColumn column)
        {
            return column != null && OptionsBehavior.Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly
                && !OptionsBehavior.ReadOnly && !(column.ColumnEdit != null && column.ColumnEdit.ReadOnly)
                && !(GetProperty(column.FieldName)?.IsReadOnly ?? false);
        }

        void ToggleCheck(int handle, GridColumn column, object value)
        {
            bool current = value is bool b && b;
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(!current);
            RaiseValidatingEditor(e);
            if (!e.Valid) return;
            SetRowCellValue(handle, column, e.Value);
        }

        public override void ShowEditor()
        {
            int handle = FocusedRowHandle;
            if (handle >= 0 && CanEdit(FocusedColumn)) OpenEditor(handle, FocusedColumn, null);
        }

        // Opens an editor over a cell (handle AutoFilterRowHandle: the column's auto filter cell).
        void OpenEditor(int handle, GridColumn column, char? firstChar)
        {
            GridControl grid = GridControl;
            if (grid == null || column == null || !CloseEditor()) return;
            bool isFilter = handle == GridControl.AutoFilterRowHandle;
            if (!isFilter) MakeRowVisible(handle);
            MakeColumnVisible(column);
            object value = isFilter ? column.AutoFilterText : GetRowCellValue(handle, column);
            // The auto filter cell always gets a plain TextBox in this stub. DevExpress edits auto
            // filter cells with the column's own editor.
            Control control = isFilter ? null : EditorBridge.CreateEditor(column.ColumnEdit);
            if (control == null) control = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, AutoSize = false };
            EditorBridge.SetValue(control, value);
            editor = control;
            editorHandle = handle;
            editorColumn = column;
            editorIsFilter = isFilter;
            EditingValueModified = false;
            ActiveEditor = control;
            control.RightToLeft = grid.RightToLeft;
            control.Font = new Skin(this, false).Row.Font;
            PlaceEditor();
            if (editor == null) { control.Dispose(); return; }
            grid.Controls.Add(control);
            control.BringToFront();
            control.TextChanged += OnEditorChanged;
            if (control is DevExpress.XtraEditors.BaseEdit edit) edit.EditValueChanged += OnEditorChanged;
            control.KeyDown += OnEditorKeyDown;
            control.Leave += OnEditorLeave;
            control.Focus();
            if (control is TextBox box)
            {
                if (firstChar.HasValue) { box.Text = firstChar.Value.ToString(); box.SelectionStart = box.Text.Length; EditingValueModified = true; }
                else box.SelectAll();
            }
            else if (firstChar.HasValue && control is DevExpress.XtraEditors.TextEdit text)
            {
                text.EditValue = firstChar.Value.ToString();
                EditingValueModified = true;
            }
        }

        void PlaceEditor()
        {
            GridControl grid = GridControl;
            if (editor == null || grid == null) return;
            ViewLayout layout = CalcLayout(grid.ContentBounds, null, false);
            int i = layout.Columns.IndexOf(editorColumn);
            int y;
            if (editorIsFilter) y = layout.FilterTop;
            else
            {
                int index = display.FindIndex(r => r.Handle == editorHandle && !r.IsFooter) - topIndex;
                y = layout.RowsTop + index * layout.RowHeight;
                if (index < 0 || y + layout.RowHeight > layout.RowsBottom) i = -1;
            }
            if (i < 0) { HideEditor(); return; }
            Rectangle r = Rectangle.Inflate(layout.Rect(layout.Lefts[i], y, layout.Widths[i], layout.RowHeight), -2, -2);
            if (editor is TextBox) r = new Rectangle(r.X + 1, r.Y + Math.Max(0, (r.Height - editor.Font.Height) / 2), r.Width - 2, editor.Font.Height);
            if (editor.Bounds != r) editor.Bounds = r;
        }

        void OnEditorChanged(object sender, EventArgs e) { EditingValueModified = true; }

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    e.Handled = e.SuppressKeyPress = true;
                    if (CloseEditor()) GridControl?.Focus();
                    break;
                case Keys.Escape:
                    e.Handled = e.SuppressKeyPress = true;
                    HideEditor();
                    GridControl?.Focus();
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (editor is TextBox && !editorIsFilter)
                    {
                        e.Handled = true;
                        if (CloseEditor()) { GridControl?.Focus(); MoveBy(e.KeyCode == Keys.Up ? -1 : 1); }
                    }
                    break;
                case Keys.Tab:
                    if (OptionsNavigation.UseTabKey && !editorIsFilter)
                    {
                        e.Handled = e.SuppressKeyPress = true;
                        if (CloseEditor()) { GridControl?.Focus(); MoveColumn(e.Shift ? -1 : 1); }
                    }
                    break;
            }
        }

        void OnEditorLeave(object sender, EventArgs e)
        {
            if (!closingEditor && !CloseEditor()) HideEditor();
        }

        public override void HideEditor()
        {
            if (editor == null || closingEditor) return;
            closingEditor = true;
            Control control = editor;
            editor = null;
            ActiveEditor = null;
            EditingValueModified = false;
            control.TextChanged -= OnEditorChanged;
            if (control is DevExpress.XtraEditors.BaseEdit edit) edit.EditValueChanged -= OnEditorChanged;
            control.KeyDown -= OnEditorKeyDown;
            control.Leave -= OnEditorLeave;
            bool refocus = control.ContainsFocus;
            control.Parent?.Controls.Remove(control);
            if (refocus) GridControl?.Focus();
            control.Dispose();
            errorTip?.Hide(GridControl);
            closingEditor = false;
            Invalidate();
        }

        // Validates (ValidatingEditor), converts and stores the edited value, then closes the editor.
        public override bool CloseEditor()
        {
            if (editor == null || closingEditor) return true;
            if (!EditingValueModified) { HideEditor(); return true; }
            object raw = EditorBridge.GetValue(editor);
            GridColumn column = editorColumn;
            int handle = editorHandle;
            if (editorIsFilter)
            {
                HideEditor();
                SetAutoFilter(column, raw as string ?? Convert.ToString(raw));
                return true;
            }
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(raw);
            RaiseValidatingEditor(e);
            object value = e.Value;
            string error = e.Valid ? null : (string.IsNullOrEmpty(e.ErrorText) ? "Invalid value" : e.ErrorText);
            Exception exception = null;
            if (error == null)
            {
                try { value = ConvertValue(value, GetColumnType(column)); }
                catch (FormatException ex) { error = "Invalid value"; exception = ex; }
            }
            if (error != null)
            {
                InvalidValueExceptionEventArgs invalid = new InvalidValueExceptionEventArgs(error, exception, raw);
                RaiseInvalidValueException(invalid);
                if (invalid.ExceptionMode == ExceptionMode.NoAction) { HideEditor(); return true; }
                if (errorTip == null) errorTip = new ToolTip { IsBalloon = true };
                errorTip.Show(invalid.ErrorText, editor, 0, editor.Height, 3000);
                return false;
            }
            HideEditor();
            try { SetRowCellValue(handle, column, value); }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException)
            {
                RaiseInvalidValueException(new InvalidValueExceptionEventArgs(ex.Message, ex, value));
            }
            return true;
        }

        // The auto filter row: text typed under a column filters it ("[Field] Like 'text%'").
        void SetAutoFilter(GridColumn column, string text)
        {
            text = (text ?? "").Trim();
            if (text.Length == 0) { column.ClearFilter(); return; }
            // Every column's auto filter becomes a prefix Like match, whatever the column type. By
            // default DevExpress uses Like only for text columns and Equals for other types.
            string filter = "[" + column.FieldName + "] Like '" + text.Replace("'", "''") + "%'";
            column.FilterInfo = new ColumnFilterInfo(ColumnFilterType.AutoFilter, filter);
            column.AutoFilterText = text;
            Invalidate();
        }

        #endregion

        #region Other members used by the project

        /// <summary>
        /// This stub repaints the whole view, whereas DevExpress refreshes only the given cell.
        /// </summary>
        public void RefreshRowCell(int rowHandle, GridColumn column) { Invalidate(); }

        // Widens each visible column to fit its header and the texts of its first rows.
        public void BestFitColumns()
        {
            GridControl grid = GridControl;
            if (grid == null) return;
            EnsureData();
            Skin skin = new Skin(this, false);
            // When BestFitMaxRowCount is zero or less, this stub measures at most 200 rows. In
            // DevExpress a non-positive value measures all rows.
            int rows = Math.Min(DataRows.Count, BestFitMaxRowCount > 0 ? BestFitMaxRowCount : 200);
            using (Graphics g = grid.CreateGraphics())
            {
                foreach (GridColumn column in GetVisibleColumns())
                {
                    float width = g.MeasureString(column.Caption ?? "", skin.Header.Font).Width + 20;
                    for (int i = 0; i < rows; i++) width = Math.Max(width, g.MeasureString(GetRowCellDisplayText(i, column), skin.Row.Font).Width + 10);
                    if (column.SummaryItem.IsActive) width = Math.Max(width, g.MeasureString(column.SummaryText, skin.Footer.Font).Width + 10);
                    int w = (int)Math.Ceiling(width);
                    if (column.MaxWidth > 0) w = Math.Min(w, column.MaxWidth);
                    column.Width = Math.Max(column.MinWidth, w);
                }
            }
        }

        /// <summary>
        /// The options argument is ignored here. DevExpress saves the layout parts that
        /// OptionsLayoutBase selects.
        /// </summary>
        public override void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options) { GridLayoutXml.Save(this, xmlFile); }
        public override void RestoreLayoutFromXml(string xmlFile) { GridLayoutXml.Restore(this, xmlFile); }

        #endregion

        #region Printing and export

        /// <summary>
        /// Groups print only as they are currently expanded on screen. DevExpress can expand every
        /// group for printing through OptionsPrint.ExpandAllGroups.
        /// </summary>
        internal override int PrintPage(Graphics g, Rectangle bounds, int firstRow)
        {
            EnsureData();
            CloseEditor();
            DrawView(g, bounds, true, Math.Max(0, firstRow), out int next);
            return next;
        }

        internal override void FillExport(ExportSheet sheet, bool expandAll, Action<int> progress)
        {
            EnsureData();
            CloseEditor();
            if (topGroups.Count == 0) base.FillExport(sheet, expandAll, progress);
            else
            {
                List<GridColumn> columns = GetVisibleColumns();
                sheet.Title = string.IsNullOrEmpty(ViewCaption) ? "Sheet1" : ViewCaption;
                sheet.RightToLeft = GridControl != null && GridControl.IsRightToLeft;
                sheet.Headers.AddRange(columns.Select(c => c.Caption));
                sheet.FieldNames.AddRange(columns.Select(c => c.FieldName));
                List<DisplayRow> shown = new List<DisplayRow>(display);
                if (expandAll)
                {
                    display.Clear();
                    foreach (GroupRow group in topGroups) AddGroup(group, true);
                }
                List<DisplayRow> lines = new List<DisplayRow>(display);
                display.Clear();
                display.AddRange(shown);
                for (int i = 0; i < lines.Count; i++)
                {
                    DisplayRow line = lines[i];
                    if (line.IsFooter)
                        sheet.Rows.Add(new ExportRow { Kind = ExportRowKind.Footer, Texts = columns.Select(c => GroupFooterText(line.Group, c)).ToArray() });
                    else if (line.Group != null)
                        sheet.Rows.Add(new ExportRow { Kind = ExportRowKind.Group, Level = line.Group.Level, Text = GetGroupText(line.Group) });
                    else
                        sheet.Rows.Add(ExportDataRow(columns, line.Handle));
                    progress?.Invoke((i + 1) * 100 / lines.Count);
                }
            }
            if (OptionsView.ShowFooter && sheet.Headers.Count > 0 && Columns.Any(c => c.SummaryItem.IsActive))
                sheet.Rows.Add(new ExportRow { Kind = ExportRowKind.Footer, Texts = GetVisibleColumns().Select(c => c.SummaryText).ToArray() });
        }

        string GroupFooterText(GroupRow group, GridColumn column)
        {
            foreach (KeyValuePair<GridSummaryItem, object> summary in group.Summaries)
                if (summary.Key is GridGroupSummaryItem item && item.ShowInGroupColumnFooter == column) return item.FormatValue(summary.Value);
            return "";
        }

        #endregion
    }
}
