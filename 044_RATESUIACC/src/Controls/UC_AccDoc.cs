// The missing RATES.UI.ACC.Controls.UC_AccDoc, written from its callers (Helper.ShowAnAccDocForEditOrViewByUserAccess
// opens in it the vouchers a user may only look at, and those the voucher lists open to act on) and the voucher's steps
// that AccDoc offers and nothing else calls (ConfirmByAccManager, AuditDoc).
using System;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// نمايش سند: a voucher's header (id, number, date, state, description) and its rows; opened to act on (not read-only),
    /// the step the voucher takes next from here: the manager's confirmation of a draft awaiting it, or its audit.
    /// </summary>
    public class UC_AccDoc : TELVEVIO.UI.Controls.BaseControl
    {
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView grdRows;
        private FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnStage;
        /// <summary>
        /// The voucher may be null. In that case the constructor stops after building the controls,
        /// and no header or rows are shown.
        /// </summary>
        private readonly AccDoc doc;
        /// <summary>
        /// When this is true the stage button stays hidden whatever the voucher's state.
        /// </summary>
        private readonly bool readOnly;

        /// <summary>
        /// This factory returns the same control as calling the constructor directly.
        /// </summary>
        public static UC_AccDoc Get(AccDoc doc, bool readOnly)
        {
            return new UC_AccDoc(doc, readOnly);
        }

        public UC_AccDoc(AccDoc doc, bool readOnly)
        {
            this.doc = doc;
            this.readOnly = readOnly;
            InitializeComponent();
            if (doc == null) return;
            LableText = "نمايش سند - شناسه: " + doc.Id;
            ShowHeader();
            // Rows are added as formatted text, not bound to data. The four amounts use #,0, which
            // groups digits and drops decimals, so 1234567 shows as 1,234,567.
            foreach (AccDocRow row in doc.RowsLoaded)
                grdRows.Rows.Add(row.RowNo, row.CodeCode, row.CodeName, row.T1Code, row.Detail,
                    row.Bed.ToString("#,0"), row.Bes.ToString("#,0"), row.NBed.ToString("#,0"), row.NBes.ToString("#,0"));
        }

        /// <summary>
        /// This is true only for a voucher with no number yet (DocNo 0) whose state is
        /// NeedToConfirmByAccManager. It decides between confirmation and audit, both for the
        /// button text and in NextStage.
        /// </summary>
        private bool AwaitsManager { get { return doc.DocNo == 0 && doc.State == DocStateTypes.NeedToConfirmByAccManager; } }

        private void ShowHeader()
        {
            lblHeader.Text = string.Format("شناسه: {0}    شماره: {1}    {2} {3}    وضعيت: {4}{5}{6}", doc.Id, doc.DocNoStr, doc.NameOfDateOfDoc,
                doc.UserDateStr, doc.State == null ? "" : doc.State.NameFA, Environment.NewLine, doc.Detail);
            // The button text also records which step is offered. An empty text means there is no
            // step, and the next line then hides the button.
            btnStage.Text = AwaitsManager ? "تاييد سند" : doc.CanAoudit ? "رسيدگي سند" : "";
            btnStage.Visible = !readOnly && btnStage.Text != "";
        }

        /// <summary>The voucher's next step; its new state (and number, once numbered) is told.</summary>
        private void NextStage()
        {
            // Confirmation passes the logged-in user's id, while audit takes no arguments. The
            // message is shown only when the step returns true.
            if (AwaitsManager ? doc.ConfirmByAccManager(BELDEVAN.Client.IDofLogedUser) : doc.AuditDoc())
                CallSendMessage("وضعيت جديد: " + doc.State.NameFA + (doc.DocNo > 0 ? "    شماره: " + doc.DocNoStr : ""));
            // The header is redrawn even after a failed step, so the label and button match
            // whatever state the voucher now holds.
            ShowHeader();
        }

        private void btnStage_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnStage, NextStage);
        }

        /// <summary>
        /// These read-only accessors return the values given to the constructor.
        /// </summary>
        public AccDoc Doc { get { return doc; } }

        public bool ReadOnly { get { return readOnly; } }

        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.grdRows = new System.Windows.Forms.DataGridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnStage = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRows)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdRows);
            this.pnlBase.Controls.Add(this.lblHeader);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(800, 500);
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(800, 44);
            this.lblHeader.TabIndex = 0;
            // 
            // pnlButtons: the voucher's next step
            // 
            this.btnStage.Name = "btnStage";
            this.btnStage.Click += new EventHandler(this.btnStage_Click);
            this.pnlButtons.Controls.Add(this.btnStage);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // grdRows
            // 
            this.grdRows.AllowUserToAddRows = false;
            this.grdRows.AllowUserToDeleteRows = false;
            this.grdRows.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdRows.Columns.Add("colRowNo", "رديف");
            this.grdRows.Columns.Add("colCode", "كد حساب");
            this.grdRows.Columns.Add("colCodeName", "نام حساب");
            this.grdRows.Columns.Add("colT1Code", "تفصيل يک");
            this.grdRows.Columns.Add("colDetail", "شرح");
            this.grdRows.Columns.Add("colBed", "بدهكار");
            this.grdRows.Columns.Add("colBes", "بستانكار");
            this.grdRows.Columns.Add("colNBed", "بدهكار نقدي");
            this.grdRows.Columns.Add("colNBes", "بستانكار نقدي");
            this.grdRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRows.Name = "grdRows";
            this.grdRows.ReadOnly = true;
            this.grdRows.RowHeadersVisible = false;
            this.grdRows.TabIndex = 1;
            // 
            // UC_AccDoc
            // 
            this.MessageCode = "UC_AccDoc";
            this.Name = "UC_AccDoc";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRows)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
