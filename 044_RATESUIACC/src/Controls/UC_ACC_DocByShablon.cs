// A screen the code did not hold, written for the main form's item "تنظيم سند (الگو)ا" (nv_ACC_UseShablon) over its
// BL: DocShablonRowDocRow (GetRowsFor, GetDocFor), whose voucher opens in the voucher editor (UC_ACC_DocCreator).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// تنظيم سند با الگو: the rows of a voucher template, whose amounts (and descriptions) the user enters; the
    /// template's automatic row balances the others. "تنظيم سند" makes the voucher of the rows with an amount and opens
    /// it in the voucher editor, where it is checked and saved like any other.
    /// </summary>
    public class UC_ACC_DocByShablon : TELVEVIO.UI.Controls.BaseControl
    {
        private readonly DocShablon shablon;
        private readonly List<DocShablonRowDocRow> rows;

        public UC_ACC_DocByShablon(DocShablon shablon)
        {
            if (shablon == null)
                throw new ArgumentNullException("shablon");
            this.shablon = shablon;
            InitializeComponent();
            LableText = "تنظيم سند با الگوي " + shablon.Name;
            rows = DocShablonRowDocRow.GetRowsFor(shablon);
            grdRows.DataSource = rows;
        }

        /// <summary>The voucher of the rows entered, in a new voucher editor.</summary>
        private void CreateDoc()
        {
            grdRows.EndEdit();
            AccDoc doc = DocShablonRowDocRow.GetDocFor(rows, BELDEVAN.Client.LogedUserT3Id);
            RATES.UI.Helper.HELPER.ActiveControl(new UC_ACC_DocCreator(doc));
        }

        /// <summary>The automatic row and the totals follow every amount entered.</summary>
        private void grdRows_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            grdRows.Refresh();
        }

        /// <summary>The automatic row's amount is derived: it takes no input.</summary>
        private void grdRows_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DocShablonRowDocRow row = grdRows.Rows[e.RowIndex].DataBoundItem as DocShablonRowDocRow;
            e.Cancel = row != null && row.IsAuto && grdRows.Columns[e.ColumnIndex].Name == "colValue";
        }

        private void btnCreateDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnCreateDoc, CreateDoc);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataGridView grdRows;
        private FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCreateDoc;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;

        private void InitializeComponent()
        {
            this.grdRows = new DataGridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnCreateDoc = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRows)).BeginInit();
            this.SuspendLayout();
            // 
            // grdRows: the template's rows; the description and the amount are entered
            // 
            this.grdRows.AllowUserToAddRows = false;
            this.grdRows.AllowUserToDeleteRows = false;
            this.grdRows.AutoGenerateColumns = false;
            this.grdRows.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string[] c in new[] { new[] { "colRowNo", "رديف", "RowNo", "r" }, new[] { "colCode", "حساب", "CodeFullName", "r" },
                new[] { "colDetail", "شرح", "Detail", "" }, new[] { "colBedBes", "ماهيت", "IsBedName", "r" }, new[] { "colValue", "مبلغ", "RowBedBesNTValue", "" },
                new[] { "colTotalBed", "بدهكار", "TotalBed", "r" }, new[] { "colTotalBes", "بستانكار", "TotalBes", "r" } })
                this.grdRows.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], HeaderText = c[1], DataPropertyName = c[2], ReadOnly = c[3] == "r" });
            this.grdRows.Dock = DockStyle.Fill;
            this.grdRows.Name = "grdRows";
            this.grdRows.RowHeadersVisible = false;
            this.grdRows.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.grdRows_CellBeginEdit);
            this.grdRows.CellEndEdit += new DataGridViewCellEventHandler(this.grdRows_CellEndEdit);
            // 
            // pnlButtons
            // 
            this.btnCreateDoc.Name = "btnCreateDoc";
            this.btnCreateDoc.Text = "تنظيم سند";
            this.btnCreateDoc.Click += new EventHandler(this.btnCreateDoc_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnCreateDoc, this.btnClose });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdRows);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(800, 500);
            // 
            // UC_ACC_DocByShablon
            // 
            this.MessageCode = "UC_ACC_DocByShablon";
            this.Name = "UC_ACC_DocByShablon";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRows)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
