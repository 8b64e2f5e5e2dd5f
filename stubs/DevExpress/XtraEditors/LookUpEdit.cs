// Stands in for DevExpress DevExpress.XtraEditors.LookUpEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Picks a row of Properties.DataSource: EditValue is the row's ValueMember (or the row itself), the text its
    // DisplayMember; the drop-down shows the rows (in Properties.Columns when given). Up and Down step through the rows.
    public class LookUpEdit : PopupBaseEdit
    {
        public LookUpEdit() { }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        // The rows are picked, not typed.
        internal override bool TextEditable { get { return false; } }

        private int SelectedRowIndex(IList rows)
        {
            object row = Properties.FindRow(StoredValue);
            return row == null ? -1 : rows.IndexOf(row);
        }

        internal override Control CreatePopupControl()
        {
            RepositoryItemLookUpEdit p = Properties;
            IList rows = p.GetRows();
            List<LookUpColumnInfo> columns = new List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo column in p.Columns) if (column.Visible) columns.Add(column);
            List<string[]> texts = new List<string[]>();
            foreach (object row in rows)
            {
                // With no visible column, each row shows only its display text. DevExpress
                // LookUpEdit instead fills an empty Columns collection with a column for each
                // field of the data source.
                if (columns.Count == 0) { texts.Add(new[] { p.GetRowText(row) }); continue; }
                string[] cells = new string[columns.Count];
                for (int i = 0; i < columns.Count; i++) cells[i] = FormatCell(columns[i], RepositoryItemLookUpEditBase.GetMember(row, columns[i].FieldName));
                texts.Add(cells);
            }
            string[] headers = null;
            int[] widths = null;
            if (columns.Count > 0 && p.ShowHeader)
            {
                headers = new string[columns.Count];
                widths = new int[columns.Count];
                for (int i = 0; i < columns.Count; i++) { headers[i] = columns[i].Caption; widths[i] = columns[i].Width; }
            }
            else if (columns.Count > 1)
            {
                // Without a header several columns still need their widths.
                headers = new string[columns.Count];
                widths = new int[columns.Count];
                for (int i = 0; i < columns.Count; i++) { headers[i] = ""; widths[i] = columns[i].Width; }
            }
            PopupListView list = new PopupListView(headers, widths, texts, SelectedRowIndex(rows), PopupWidth, p.DropDownRows, RightToLeft == RightToLeft.Yes,
                i => AcceptPopupValue(p.GetRowValue(rows[i])), ClosePopup);
            if (headers != null && !p.ShowHeader) list.HeaderStyle = ColumnHeaderStyle.None;
            return list;
        }

        private static string FormatCell(LookUpColumnInfo column, object value)
        {
            FormatInfo format = new FormatInfo();
            format.FormatType = column.FormatType;
            format.FormatString = column.FormatString ?? "";
            return format.Format(value);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Up and Down are the only keys that change the row here. By default, DevExpress
            // LookUpEdit also lets the user type in the box to find a row by its display text.
            if ((keyData == Keys.Down || keyData == Keys.Up) && !Properties.ReadOnly)
            {
                IList rows = Properties.GetRows();
                if (rows.Count > 0)
                {
                    int index = SelectedRowIndex(rows) + (keyData == Keys.Down ? 1 : -1);
                    EditValue = Properties.GetRowValue(rows[Math.Max(0, Math.Min(rows.Count - 1, index))]);
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
