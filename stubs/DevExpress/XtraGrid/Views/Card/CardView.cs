// Stands in for DevExpress DevExpress.XtraGrid.Views.Card.CardView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    // Each row as a card: a caption line, then "Caption: value" for each visible column. Cards flow across the grid
    // and wrap; clicking a card focuses its row. Cards are read-only.
    public class CardView : ColumnView
    {
        /// <summary>
        /// Card width is a fixed 220-pixel constant in this stub. DevExpress CardView exposes a
        /// settable CardWidth property instead.
        /// </summary>
        const int CardWidth = 220, Gap = 10;
        int topLine;

        public CardView() { }

        public CardViewAppearances Appearance { get; } = new CardViewAppearances();
        public CardViewPrintAppearances AppearancePrint { get; } = new CardViewPrintAppearances();
        public CardOptionsBehavior OptionsBehavior { get; } = new CardOptionsBehavior();
        public CardOptionsView OptionsView { get; } = new CardOptionsView();
        /// <summary>
        /// This stub stores FocusedCardTopFieldIndex and VertScrollVisibility but never reads them.
        /// DevExpress uses them to pick the field shown at the top of the focused card and to
        /// control the vertical scroll bar.
        /// </summary>
        public int FocusedCardTopFieldIndex { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        // The card caption; "{0}" is the row's position (1 for the first card), "{1}"... the columns' values.
        public string CardCaptionFormat { get; set; } = "{0}";
        public int DetailHeight { get; set; }

        // The caption of the card of rowHandle: CardCaptionFormat with the card's position and the display texts of the
        // columns ({1} the first of Columns, shown or not).
        public string GetCardCaption(int rowHandle)
        {
            object[] values = new object[] { rowHandle + 1 }.Concat(Columns.Select(c => GetRowCellDisplayText(rowHandle, c))).ToArray();
            try { return string.Format(CardCaptionFormat ?? "{0}", values); }
            catch (FormatException) { return CardCaptionFormat; }
        }

        internal override ColumnViewOptionsBehavior BehaviorOptions { get { return OptionsBehavior; } }

        int LineHeight { get { return (GridControl?.Font ?? Control.DefaultFont).Height + 4; } }
        int CardHeight { get { return LineHeight * (GetVisibleColumns().Count + 1) + 6; } }
        int CardsPerLine(Rectangle bounds) { return Math.Max(1, (bounds.Width - Gap) / (CardWidth + Gap)); }

        // Where the card at position index lies when the cards start at line first.
        Rectangle CardBounds(Rectangle bounds, int index, int first)
        {
            int perLine = CardsPerLine(bounds);
            int line = index / perLine - first, column = index % perLine;
            int x = Gap + column * (CardWidth + Gap);
            if (GridControl != null && GridControl.IsRightToLeft) x = bounds.Width - x - CardWidth;
            return new Rectangle(bounds.Left + x, bounds.Top + Gap + line * (CardHeight + Gap), CardWidth, CardHeight);
        }

        internal override void Draw(Graphics g, Rectangle bounds) { DrawCards(g, bounds, topLine, false, out _); }

        /// <summary>
        /// Cards in this stub have no expand button and never collapse. DevExpress CardView draws
        /// an expand button in the card caption that collapses a card to its caption.
        /// </summary>
        void DrawCards(Graphics g, Rectangle bounds, int firstLine, bool print, out int nextCard)
        {
            EnsureData();
            Font font = GridControl?.Font ?? Control.DefaultFont;
            bool rtl = GridControl != null && GridControl.IsRightToLeft;
            CellStyle empty = new CellStyle(font, SystemColors.WindowText, print ? Color.White : SystemColors.ControlLight).With(print ? null : Appearance.EmptySpace);
            CellStyle card = new CellStyle(font, SystemColors.WindowText, SystemColors.Window).With(Appearance.Card).With(print ? AppearancePrint.Card : null);
            CellStyle caption = new CellStyle(new Font(font, FontStyle.Bold), SystemColors.ControlText, SystemColors.Control).With(Appearance.CardCaption).With(print ? AppearancePrint.CardCaption : null);
            CellStyle fieldCaption = card.Clone().With(Appearance.FieldCaption).With(print ? AppearancePrint.FieldCaption : null);
            CellStyle fieldValue = card.Clone().With(Appearance.FieldValue).With(print ? AppearancePrint.FieldValue : null);
            empty.Fill(g, bounds);
            List<GridColumn> columns = GetVisibleColumns();
            int first = firstLine * CardsPerLine(bounds);
            nextCard = -1;
            for (int i = first; i < DataRowCount; i++)
            {
                Rectangle r = CardBounds(bounds, i, firstLine);
                if (r.Top >= bounds.Bottom || (print && r.Bottom > bounds.Bottom && i > first))
                {
                    nextCard = print ? i : -1;
                    break;
                }
                bool focused = !print && i == FocusedRowHandle;
                CellStyle head = focused ? caption.Clone().With(Appearance.FocusedCardCaption, SystemColors.HighlightText, SystemColors.Highlight) : caption;
                card.Fill(g, r);
                Rectangle headBounds = new Rectangle(r.Left, r.Top, r.Width, LineHeight);
                head.Fill(g, headBounds);
                head.DrawText(g, GetCardCaption(i), Rectangle.Inflate(headBounds, -4, 0), rtl, HorzAlignment.Near);
                int y = r.Top + LineHeight + 3;
                foreach (GridColumn column in columns)
                {
                    int half = r.Width * 2 / 5;
                    Rectangle captionBounds = new Rectangle(rtl ? r.Right - half - 4 : r.Left + 4, y, half, LineHeight);
                    Rectangle valueBounds = new Rectangle(rtl ? r.Left + 4 : r.Left + half + 8, y, r.Width - half - 12, LineHeight);
                    fieldCaption.DrawText(g, column.Caption + ":", captionBounds, rtl, HorzAlignment.Near);
                    fieldValue.Clone().With(column.AppearanceCell).DrawText(g, GetRowCellDisplayText(i, column), valueBounds, rtl, HorzAlignment.Near);
                    y += LineHeight;
                }
                g.DrawRectangle(focused ? SystemPens.Highlight : SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }

        internal override void UpdateScrollBars()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this) return;
            Rectangle bounds = grid.ClientRectangle;
            int lines = (DataRowCount + CardsPerLine(bounds) - 1) / CardsPerLine(bounds);
            int visibleLines = Math.Max(1, (bounds.Height - Gap) / (CardHeight + Gap));
            bool vertical = lines > visibleLines;
            grid.SetScrollBars(vertical, false);
            topLine = Math.Max(0, Math.Min(topLine, lines - visibleLines));
            if (!vertical) return;
            grid.VScrollBar.Maximum = Math.Max(0, lines - 1);
            grid.VScrollBar.LargeChange = visibleLines;
            grid.VScrollBar.Value = Math.Min(topLine, grid.VScrollBar.Maximum);
        }

        internal override void OnScroll()
        {
            if (GridControl != null && GridControl.VScrollBar.Visible) topLine = GridControl.VScrollBar.Value;
            Invalidate();
        }

        internal override void MakeRowVisible(int rowHandle)
        {
            GridControl grid = GridControl;
            if (grid == null || rowHandle < 0) return;
            Rectangle bounds = grid.ContentBounds;
            int line = rowHandle / CardsPerLine(bounds), visibleLines = Math.Max(1, (bounds.Height - Gap) / (CardHeight + Gap));
            if (line < topLine) topLine = line;
            else if (line >= topLine + visibleLines) topLine = line - visibleLines + 1;
            UpdateScrollBars();
        }

        internal override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            GridControl grid = GridControl;
            if (grid == null) return;
            for (int i = topLine * CardsPerLine(grid.ContentBounds); i < DataRowCount; i++)
            {
                Rectangle r = CardBounds(grid.ContentBounds, i, topLine);
                if (r.Top > grid.ContentBounds.Bottom) break;
                if (r.Contains(e.Location)) { FocusedRowHandle = i; return; }
            }
        }

        internal override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            int perLine = GridControl == null ? 1 : CardsPerLine(GridControl.ContentBounds);
            bool rtl = GridControl != null && GridControl.IsRightToLeft;
            switch (e.KeyCode)
            {
                case Keys.Left: MoveBy(rtl ? 1 : -1); break;
                case Keys.Right: MoveBy(rtl ? -1 : 1); break;
                case Keys.Up: MoveBy(-perLine); break;
                case Keys.Down: MoveBy(perLine); break;
                default: return;
            }
            e.Handled = true;
        }

        internal override void OnMouseWheel(MouseEventArgs e)
        {
            GridControl grid = GridControl;
            if (grid == null || !grid.VScrollBar.Visible) return;
            int value = grid.VScrollBar.Value - Math.Sign(e.Delta);
            grid.VScrollBar.Value = Math.Max(0, Math.Min(value, grid.VScrollBar.Maximum - grid.VScrollBar.LargeChange + 1));
        }

        internal override int PrintPage(Graphics g, Rectangle bounds, int firstRow)
        {
            int perLine = CardsPerLine(bounds);
            DrawCards(g, bounds, Math.Max(0, firstRow) / perLine, true, out int next);
            return next;
        }
    }
}
