/*
 * Writes a credit provision document for the logged-in user's unit. Rows of credit code, amount
 * and description are added to and removed from the document's own row list, which the grid shows.
 * Save copies the document description in, stores the document, reports its serial, then starts a
 * new empty document with a cleared description.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using RATES.BL.CRDT;
using RATES.BL.Helper;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// Credit provision (تامين اعتبار): a UsingCredit document of the logged-in user's unit. Each row takes a credit code
    /// from the picker, an amount and a description; Save stores the document with its rows and starts a new one.
    /// </summary>
    public class UC_CRDT_UsingCredit : TELVEVIO.UI.Controls.BaseControl
    {
        UsingCredit doc;

        public UC_CRDT_UsingCredit()
        {
            InitializeComponent();
            NewDoc();
        }

        /// <summary>The document being written.</summary>
        public UsingCredit Doc
        {
            get { return doc; }
        }

        void NewDoc()
        {
            // The unit and user ids are 0 when not at runtime, so the control can be built without
            // a logged-in client.
            doc = new UsingCredit(BELDEVAN.RUNTIME ? BELDEVAN.Client.LogedUserT3Id : 0, BELDEVAN.RUNTIME ? BELDEVAN.Client.IDofLogedUser : 0, BELDEVAN.DSRealDateOnActiveYear);
            grvRows.GridControl.DataSource = doc.Rows();
            // Only the document description is cleared here; the row fields are cleared after each
            // added row.
            txtDetail.Text = "";
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            double value;
            if (t2Selector1.SelectedItem == null)
            {
                EV_SendMessage(this, "كد اعتبار انتخاب نشده است", TELVEVIO.UI.MessageType.Alert);
                return;
            }
            // The amount must parse as a number above zero, so 0 or a negative value raises an
            // alert and no row is added.
            if (!double.TryParse(txtValue.Text, out value) || value <= 0)
            {
                EV_SendMessage(this, "مبلغ معتبر نيست", TELVEVIO.UI.MessageType.Alert);
                return;
            }
            // The new row comes from the document and is already in its list, so setting its
            // fields and refreshing is enough to show it.
            UsingCreditRow row = doc.GetNewAddedRow();
            row.T2Id = t2Selector1.SelectedItem.Id;
            row.Value = value;
            row.Detail = txtRowDetail.Text.Trim();
            grvRows.GridControl.RefreshDataSource();
            txtValue.Text = "";
            txtRowDetail.Text = "";
        }

        private void btnDelRow_Click(object sender, EventArgs e)
        {
            UsingCreditRow row = grvRows.GetFocusedRow() as UsingCreditRow;
            if (row == null)
                return;
            // The row is removed from the bound list itself. ReCreateRowNoms then runs before the
            // refresh, so the grid shows the document's numbering after the removal.
            doc.Rows().Remove(row);
            doc.ReCreateRowNoms();
            grvRows.GridControl.RefreshDataSource();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            StartWaitCu();
            try
            {
                // The description is read only at save time, so its text at the moment Save is
                // pressed is what the document gets.
                doc.Detail = txtDetail.Text.Trim();
                // Only a true return reports the serial and starts a new document. A false return
                // keeps the rows on screen, and an exception shows its message.
                if (doc.Save())
                {
                    CallObjectSaved();
                    CallSendMessage("تامين اعتبار با شماره " + doc.Serial + " ثبت شد");
                    NewDoc();
                }
            }
            catch (Exception err)
            {
                CallSendError(err.Message);
            }
            finally
            {
                StopWaitCu();
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.t2Selector1 = new RATES.UI.CRDT.Controls.T2Selector();
            this.txtDetail = new DevExpress.XtraEditors.TextEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.txtRowDetail = new DevExpress.XtraEditors.TextEdit();
            this.btnAddRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the document's description, then a row's credit code, amount and description
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 110;
            this.pnlTop.Name = "pnlTop";
            this.txtDetail.Location = new System.Drawing.Point(10, 8);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new System.Drawing.Size(600, 21);
            this.txtDetail.ToolTip = "شرح سند";
            this.t2Selector1.Location = new System.Drawing.Point(310, 36);
            this.t2Selector1.Name = "t2Selector1";
            this.t2Selector1.Size = new System.Drawing.Size(300, 45);
            this.t2Selector1.WhitZeros = true;
            this.txtValue.Location = new System.Drawing.Point(180, 50);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(120, 21);
            this.txtValue.ToolTip = "مبلغ";
            this.txtRowDetail.Location = new System.Drawing.Point(10, 50);
            this.txtRowDetail.Name = "txtRowDetail";
            this.txtRowDetail.Size = new System.Drawing.Size(160, 21);
            this.txtRowDetail.ToolTip = "شرح رديف";
            this.btnAddRow.Location = new System.Drawing.Point(10, 82);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(87, 23);
            this.btnAddRow.Text = "افزودن رديف";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            this.btnDelRow.Location = new System.Drawing.Point(104, 82);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(87, 23);
            this.btnDelRow.Text = "حذف رديف";
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            this.btnSave.Location = new System.Drawing.Point(198, 82);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtDetail, this.t2Selector1, this.txtValue, this.txtRowDetail, this.btnAddRow, this.btnDelRow, this.btnSave});
            // 
            // pnlBase
            // 
            this.grvRows = CrdtGrid.Create(this.pnlBase, "grdRows", System.Windows.Forms.DockStyle.Fill, new[] { "Value" },
                "RowNo", "رديف", "T2Id", "كد اعتبار", "Value", "مبلغ", "Detail", "شرح");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(620, 400);
            // 
            // UC_CRDT_UsingCredit
            // 
            this.LableText = "تامين اعتبار";
            this.MessageCode = "UC_CRDT_UsingCredit";
            this.Name = "UC_CRDT_UsingCredit";
            this.Size = new System.Drawing.Size(620, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private RATES.UI.CRDT.Controls.T2Selector t2Selector1;
        private DevExpress.XtraEditors.TextEdit txtDetail;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.TextEdit txtRowDetail;
        private DevExpress.XtraEditors.SimpleButton btnAddRow;
        private DevExpress.XtraEditors.SimpleButton btnDelRow;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRows;
    }
}
