// Part of the DevExpress stand-in (no registry serves DevExpress): the list shown in a ComboBoxEdit's or LookUpEdit's drop-down.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    // Rows of text (one column, or several with headers); a click, Enter or double click chooses a row.
    internal sealed class PopupListView : ListView
    {
        private readonly Action<int> accept;
        private readonly Action cancel;

        // With rightToLeft the columns run from the right (the first column is rightmost).
        public PopupListView(string[] headers, int[] widths, IList<string[]> rows, int selected, int width, int visibleRows,
            bool rightToLeft, Action<int> accept, Action cancel)
        {
            this.accept = accept;
            this.cancel = cancel;
            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            BorderStyle = BorderStyle.FixedSingle;
            HeaderStyle = headers == null ? ColumnHeaderStyle.None : ColumnHeaderStyle.Nonclickable;
            int inner = width - SystemInformation.VerticalScrollBarWidth - 4;
            if (rightToLeft && headers != null)
            {
                headers = Reversed(headers);
                widths = Reversed(widths);
            }
            if (headers == null) Columns.Add("", inner);
            else
            {
                int total = 0;
                foreach (int w in widths) total += Math.Max(1, w);
                for (int i = 0; i < headers.Length; i++)
                    Columns.Add(headers[i], Math.Max(20, inner * Math.Max(1, widths[i]) / total), rightToLeft ? HorizontalAlignment.Right : HorizontalAlignment.Left);
            }
            foreach (string[] row in rows) Items.Add(new ListViewItem(rightToLeft ? Reversed(row) : row));
            int rowHeight = TextRenderer.MeasureText("Ag", Font).Height + 6;
            int shown = Math.Max(1, Math.Min(visibleRows, rows.Count));
            Size = new Size(width, shown * rowHeight + (headers == null ? 0 : rowHeight + 2) + 6);
            if (selected >= 0 && selected < Items.Count)
            {
                Items[selected].Selected = true;
                Items[selected].Focused = true;
                EnsureVisible(selected);
            }
        }

        private static T[] Reversed<T>(T[] items)
        {
            T[] copy = (T[])items.Clone();
            Array.Reverse(copy);
            return copy;
        }

        private void Accept()
        {
            if (SelectedIndices.Count > 0) accept(SelectedIndices[0]);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ListViewItem item = GetItemAt(e.X, e.Y);
            if (item != null) accept(item.Index);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter) { Accept(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { cancel(); e.Handled = true; }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter || keyData == Keys.Escape || base.IsInputKey(keyData);
        }
    }
}
