/*
 * Shows the credit book for a period, an account code and a credit code. The criteria object is
 * created lazily for the logged-in unit, or is given whole by SetDefaultCbc. SetT2 fills its seven
 * credit-code levels, and the label shows them joined. Show copies the text boxes into the
 * criteria, refuses an empty or invalid date, then loads the rows into the grid.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Helper;
using RATES.BL.Interfaces.CRDT;
using RATES.BL.RPT.CRDT;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// The credit book (CreditBookCreator): the criteria (period, account code, the credit code given by SetT2) and the
    /// book's rows, each with the remainder after it, loaded by Show.
    /// </summary>
    public class UC_CreditBookCreator : TELVEVIO.UI.Controls.BaseControl
    {
        CreditBookCreator cbc;

        public UC_CreditBookCreator()
        {
            InitializeComponent();
        }

        /// <summary>The criteria the book is loaded with; a new one for the logged-in user's unit until one is given.</summary>
        public CreditBookCreator Cbc
        {
            get
            {
                // Created on first use, so calling SetT2 before SetDefaultCbc fills a fresh
                // criteria object that SetDefaultCbc then replaces.
                if (cbc == null)
                    cbc = new CreditBookCreator(BELDEVAN.Client.LogedUserT3);
                return cbc;
            }
        }

        public void SetDefaultCbc(CreditBookCreator cbc)
        {
            this.cbc = cbc;
            txtT1Code.Text = cbc.T1Code;
            // Dates pass through HSDate both ways: from the stored value to text here, and from
            // text back to a date in Show.
            txtFDate.Text = (string)(TELVEVIO.DATA.Types.HSDate)cbc.FDate;
            txtTDate.Text = (string)(TELVEVIO.DATA.Types.HSDate)cbc.TDate;
            ShowT2();
        }

        /// <summary>Limits the book to the parts of a credit code (its Code lists them: source, period, row, programme, notifier, chapter, from-place).</summary>
        public void SetT2(IT2 t2)
        {
            // A null code becomes an empty string, and missing parts are empty. For example, the
            // code "12,3" sets T2M to 12, T2D to 3 and the other five levels to empty.
            string[] parts = (t2.Code ?? "").Split(',');
            string Part(int i) => i < parts.Length ? parts[i].Trim() : "";
            Cbc.T2M = Part(0);
            Cbc.T2D = Part(1);
            Cbc.T2R = Part(2);
            Cbc.T2B = Part(3);
            Cbc.T2RH = Part(4);
            Cbc.T2F = Part(5);
            Cbc.T2AZ = Part(6);
            ShowT2();
        }

        void ShowT2()
        {
            // Trim(',') drops only leading and trailing commas. T2M 12 and T2D 3 with the rest
            // empty show as "12,3", but an empty middle level still leaves a double comma.
            lblT2.Text = string.Join(",", new[] { Cbc.T2M, Cbc.T2D, Cbc.T2R, Cbc.T2B, Cbc.T2RH, Cbc.T2F, Cbc.T2AZ }).Trim(',');
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            StartWaitCu();
            try
            {
                Cbc.T1Code = txtT1Code.Text.Trim();
                // Both dates are needed: an empty or wrong one is refused, as the other report setups do.
                TELVEVIO.DATA.Types.HSDate from = txtFDate.Text.Trim(), to = txtTDate.Text.Trim();
                // The message names the start date when it is bad, otherwise the end date, so when
                // both are bad only the start is named. Before this check, only T1Code has been
                // copied into the criteria.
                if (from == TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPPHS || to == TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPPHS)
                {
                    CallSendError("تاريخ " + (from == TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPPHS ? "شروع" : "اتمام") + " معتبر نيست. لطفا تاريخ معتبر را وارد نماييد.");
                    return;
                }
                Cbc.FDate = from;
                Cbc.TDate = to;
                // A null or empty result still replaces the grid's data, so old rows never stay on
                // screen after a search that finds nothing.
                List<CreditBookRow> rows = CreditBookCreator.Load(Cbc);
                grvRows.GridControl.DataSource = rows;
                if (rows == null || rows.Count == 0)
                    CallSendMessage("نتيجه\u200Cاي براي نمايش وجود ندارد");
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
            this.txtFDate = new DevExpress.XtraEditors.TextEdit();
            this.txtTDate = new DevExpress.XtraEditors.TextEdit();
            this.txtT1Code = new DevExpress.XtraEditors.TextEdit();
            this.lblT2 = new System.Windows.Forms.Label();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: from and to dates (1403/01/01), the account code, the credit code, Show
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 40;
            this.pnlTop.Name = "pnlTop";
            this.txtFDate.Location = new System.Drawing.Point(620, 8);
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(90, 21);
            this.txtFDate.ToolTip = "از تاريخ";
            this.txtTDate.Location = new System.Drawing.Point(520, 8);
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(90, 21);
            this.txtTDate.ToolTip = "تا تاريخ";
            this.txtT1Code.Location = new System.Drawing.Point(400, 8);
            this.txtT1Code.Name = "txtT1Code";
            this.txtT1Code.Size = new System.Drawing.Size(110, 21);
            this.txtT1Code.ToolTip = "كد حساب";
            this.lblT2.Location = new System.Drawing.Point(110, 8);
            this.lblT2.Name = "lblT2";
            this.lblT2.Size = new System.Drawing.Size(280, 21);
            this.btnShow.Location = new System.Drawing.Point(10, 7);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(87, 23);
            this.btnShow.Text = "نمايش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtFDate, this.txtTDate, this.txtT1Code, this.lblT2, this.btnShow });
            // 
            // pnlBase
            // 
            this.grvRows = CrdtGrid.Create(this.pnlBase, "grdRows", System.Windows.Forms.DockStyle.Fill,
                new[] { "ApprovedCredit", "PureAssignedCredit", "UsedCredit", "PaidCredit", "RemainCredit" },
                "RowNo", "رديف", "DocNo", "شماره سند", "DocDateST", "تاريخ", "T2MCode", "منبع", "T2DCode", "دوره", "DocDetail", "شرح",
                "ApprovedCredit", "مصوب", "PureAssignedCredit", "واگذار شده", "UsedCredit", "مصرف شده", "PaidCredit", "پرداختي",
                "RemainCredit", "مانده");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(720, 480);
            // 
            // UC_CreditBookCreator
            // 
            this.LableText = "دفتر اعتبارات";
            this.MessageCode = "UC_CreditBookCreator";
            this.Name = "UC_CreditBookCreator";
            this.Size = new System.Drawing.Size(720, 480);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.TextEdit txtFDate;
        private DevExpress.XtraEditors.TextEdit txtTDate;
        private DevExpress.XtraEditors.TextEdit txtT1Code;
        private System.Windows.Forms.Label lblT2;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRows;
    }
}
