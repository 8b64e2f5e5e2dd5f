/*
 * Edits one credit document of a single form type, which is fixed at construction. Rows are built
 * from the credit-code picker, the amount, the debit check and a row description, and are removed
 * by the focused grid row. The grid is bound to the document's own row list, so adding or removing
 * a row changes that list directly and the grid only needs a refresh. A successful save reports
 * the serial, then replaces the document with an empty one and rebinds the grid.
 */
using System;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// A credit document (Credit) of the logged-in user's unit of one form type (1 credit provision, 2 agreement, 3 final
    /// consumption, 4 non-final consumption, 5 non-final provision): rows of a credit code, an amount, debit or credit and
    /// a description; Save stores it by Credit.Save(formType) and starts a new one.
    /// </summary>
    public class UC_CRDT_CreditEditor : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Indexed by formType: 1 to 5 give a title and index 0 is empty. The constructor falls
        /// back to an empty title for any value of 6 or more.
        /// </summary>
        static readonly string[] FormTitles = { "", "تامين اعتبار", "موافقت‌نامه", "مصرف اعتبار", "مصرف اعتبار غيرقطعي", "تامين اعتبار غيرقطعي" };

        /// <summary>
        /// Fixed for the control's lifetime and passed to every Save, so one instance always writes
        /// one form type.
        /// </summary>
        readonly byte formType;
        Credit doc;

        public UC_CRDT_CreditEditor()
            : this(1)
        {
        }

        public UC_CRDT_CreditEditor(byte formType)
        {
            this.formType = formType;
            InitializeComponent();
            LableText = formType < FormTitles.Length ? FormTitles[formType] : "";
            // NewDoc runs after InitializeComponent because it binds grvRows, which exists only
            // once the grid is created there.
            NewDoc();
        }

        /// <summary>The document being written.</summary>
        public Credit Doc
        {
            get { return doc; }
        }

        void NewDoc()
        {
            // Outside runtime, the unit and user ids fall back to 0, so the document can be built
            // without a logged-in client.
            doc = new Credit(BELDEVAN.RUNTIME ? BELDEVAN.Client.LogedUserT3Id : 0, BELDEVAN.RUNTIME ? BELDEVAN.Client.IDofLogedUser : 0, BELDEVAN.DSRealDateOnActiveYear);
            grvRows.GridControl.DataSource = doc.Rows();
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            double value;
            if (t2Selector1.SelectedItem == null)
            {
                EV_SendMessage(this, "كد اعتبار انتخاب نشده است", TELVEVIO.UI.MessageType.Alert);
                return;
            }
            // The trimmed text must parse and be strictly positive, so "0" or "-5" is refused. The
            // side of a row comes only from chkIsBed, never from the sign.
            if (!double.TryParse(txtValue.Text.Trim(), out value) || value <= 0)
            {
                EV_SendMessage(this, "مبلغ معتبر نيست", TELVEVIO.UI.MessageType.Alert);
                return;
            }
            // The row is taken from the document and is already in its list. Its fields are set
            // afterwards, and the grid is refreshed to show them.
            Credit row = doc.GetNewAddedRow();
            row.T2Id = t2Selector1.SelectedItem.Id;
            row.Value = value;
            row.IsBed = chkIsBed.Checked;
            row.Detail = txtRowDetail.Text.Trim();
            grvRows.GridControl.RefreshDataSource();
            // Only the amount and the description are cleared; the credit code and the debit check
            // stay for the next row.
            txtValue.Text = "";
            txtRowDetail.Text = "";
        }

        private void btnDelRow_Click(object sender, EventArgs e)
        {
            Credit row = grvRows.GetFocusedRow() as Credit;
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
                // Only a true return reports the serial and starts a new document. A false return
                // leaves the rows on screen for another try, and an exception shows its message
                // instead.
                if (doc.Save(formType))
                {
                    CallObjectSaved();
                    CallSendMessage(LableText + " با شماره " + doc.Serial + " ثبت شد");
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
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.chkIsBed = new DevExpress.XtraEditors.CheckEdit();
            this.txtRowDetail = new DevExpress.XtraEditors.TextEdit();
            this.btnAddRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: a row's credit code, amount, side and description; the row and Save buttons
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 84;
            this.pnlTop.Name = "pnlTop";
            this.t2Selector1.Location = new System.Drawing.Point(310, 2);
            this.t2Selector1.Name = "t2Selector1";
            this.t2Selector1.Size = new System.Drawing.Size(300, 45);
            this.t2Selector1.WhitZeros = true;
            this.txtValue.Location = new System.Drawing.Point(180, 16);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(120, 21);
            this.txtValue.ToolTip = "مبلغ";
            this.chkIsBed.Location = new System.Drawing.Point(100, 16);
            this.chkIsBed.Name = "chkIsBed";
            this.chkIsBed.Properties.Caption = "بدهكار";
            this.chkIsBed.Size = new System.Drawing.Size(75, 22);
            this.txtRowDetail.Location = new System.Drawing.Point(10, 16);
            this.txtRowDetail.Name = "txtRowDetail";
            this.txtRowDetail.Size = new System.Drawing.Size(85, 21);
            this.txtRowDetail.ToolTip = "شرح رديف";
            this.btnAddRow.Location = new System.Drawing.Point(10, 54);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(87, 23);
            this.btnAddRow.Text = "افزودن رديف";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            this.btnDelRow.Location = new System.Drawing.Point(104, 54);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(87, 23);
            this.btnDelRow.Text = "حذف رديف";
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            this.btnSave.Location = new System.Drawing.Point(198, 54);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.t2Selector1, this.txtValue, this.chkIsBed, this.txtRowDetail, this.btnAddRow, this.btnDelRow, this.btnSave});
            this.grvRows = CrdtGrid.Create(this.pnlBase, "grdRows", System.Windows.Forms.DockStyle.Fill, new[] { "Value" },
                "RowNo", "رديف", "T2Id", "كد اعتبار", "Value", "مبلغ", "IsBed", "بدهكار", "Detail", "شرح");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(620, 400);
            this.MessageCode = "UC_CRDT_CreditEditor";
            this.Name = "UC_CRDT_CreditEditor";
            this.Size = new System.Drawing.Size(620, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private RATES.UI.CRDT.Controls.T2Selector t2Selector1;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.CheckEdit chkIsBed;
        private DevExpress.XtraEditors.TextEdit txtRowDetail;
        private DevExpress.XtraEditors.SimpleButton btnAddRow;
        private DevExpress.XtraEditors.SimpleButton btnDelRow;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRows;
    }
}
