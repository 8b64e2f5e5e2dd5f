// A screen the code did not hold, written for the main form's item "کنترل حساب‌ها" (ni_AUD_CodeControl) over its BL
// and print: AccountControl (LoadAndSetRows), AccountControlTypes and RptAccControling.ShowPrint.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Acc.RPT;
using RATES.BL.Helper;
using RATES.UI.ACC.Forms;
using RATES.UI.ACC.RPT.Design;

namespace RATES.UI.ACC.RPT.Controls
{
    /// <summary>
    /// برگه كنترل حساب: the voucher rows of an account of the working year (or of one of its T1 accounts), with or
    /// without draft vouchers or only cash ones, under the controls chosen (at most six), shown and printed as the
    /// account control sheet.
    /// </summary>
    public class UC_ACC_AccountControl : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Builds an account control sheet from the typed account code, the optional T1, the two
        /// option boxes and up to six checked control types. AccountControl.LoadAndSetRows loads
        /// the sheet, and its rows are shown in the grid. The loaded sheet stays in control, and
        /// Print reuses it. The buttons run LoadRows, SelectT1 and Print through
        /// DoOnButtonControlClick.
        /// </summary>
        private AccountControl control;
        /// <summary>
        /// Null when no T1 is chosen, and LoadRows sets IsT1 from that.
        /// </summary>
        private T1 t1;

        public UC_ACC_AccountControl()
        {
            InitializeComponent();
            // The list is filled only when BELDEVAN.RUNTIME is set; otherwise it stays empty and
            // no control type can be checked.
            if (BELDEVAN.RUNTIME)
                lstTypes.DataSource = AccountControlTypes.Load().ToList();
        }

        /// <summary>The sheet of the account and options on the screen, with its rows loaded.</summary>
        private void LoadRows()
        {
            AccCode code = AccCode.LoadByCode(txtCode.Text.Trim());
            // An unknown code only alerts and returns, so the sheet loaded before stays in control
            // and in the grid, and Print would still print it.
            if (code == null)
            {
                CallSendAlert("كد حساب معتبر نيست");
                return;
            }
            AccountControl ac = new AccountControl();
            ac.T3 = BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3;
            ac.Year = BELDEVAN.Client.CurrenClientYear;
            ac.AccCode = code;
            ac.IsT1 = t1 != null;
            ac.T1 = t1;
            ac.WithPreDocs = chkWithPreDocs.Checked;
            ac.ForNDataOnly = chkNOnly.Checked;
            // Checked items are taken in list order and cut to six, and ElementAtOrDefault gives
            // null for missing slots: with two checked, slots 1 and 2 are filled and 3 to 6 stay
            // null.
            List<AccountControlTypes> types = lstTypes.CheckedItems.Cast<AccountControlTypes>().Take(6).ToList();
            ac.AccountControlTypes1 = types.ElementAtOrDefault(0);
            ac.AccountControlTypes2 = types.ElementAtOrDefault(1);
            ac.AccountControlTypes3 = types.ElementAtOrDefault(2);
            ac.AccountControlTypes4 = types.ElementAtOrDefault(3);
            ac.AccountControlTypes5 = types.ElementAtOrDefault(4);
            ac.AccountControlTypes6 = types.ElementAtOrDefault(5);
            control = AccountControl.LoadAndSetRows(ac);
            // Clearing DataSource first drops the old binding before the new rows are bound.
            grdRows.DataSource = null;
            grdRows.DataSource = control.Rows();
        }

        private void SelectT1()
        {
            // The returned T1 replaces the current one; a null result clears it and the text box,
            // so the next load has IsT1 false.
            t1 = frmACCT1Selector.SelcetByForm(FindForm());
            txtT1.Text = t1 == null ? "" : t1.Code + " - " + t1.Name;
        }

        private void Print()
        {
            // The sheet is loaded only if none was shown, so a sheet already shown is printed even
            // if the inputs changed since; if loading fails, control stays null and nothing
            // prints.
            if (control == null)
                LoadRows();
            if (control != null)
                RptAccControling.ShowPrint(FindForm() as TELVEVIO.UI.Forms.BaseForm, control);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShow, LoadRows);
        }

        private void btnT1_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnT1, SelectT1);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnPrint, Print);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private TableLayoutPanel tblHeader;
        private Label lblCode;
        private TextBox txtCode;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnT1;
        private TextBox txtT1;
        private CheckBox chkWithPreDocs;
        private CheckBox chkNOnly;
        private CheckedListBox lstTypes;
        private DataGridView grdRows;
        private FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnShow;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPrint;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;

        /// <summary>
        /// The grid shows only the seven columns added here, bound by DataPropertyName, since
        /// AutoGenerateColumns is off.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblHeader = new TableLayoutPanel();
            this.lblCode = new Label();
            this.txtCode = new TextBox();
            this.btnT1 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.txtT1 = new TextBox();
            this.chkWithPreDocs = new CheckBox();
            this.chkNOnly = new CheckBox();
            this.lstTypes = new CheckedListBox();
            this.grdRows = new DataGridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnShow = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnPrint = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRows)).BeginInit();
            this.SuspendLayout();
            // 
            // tblHeader: the account, its T1, the options and the controls
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "كد حساب";
            this.txtCode.Name = "txtCode";
            this.btnT1.Name = "btnT1";
            this.btnT1.Text = "تفصيل يک";
            this.btnT1.Click += new EventHandler(this.btnT1_Click);
            this.txtT1.Name = "txtT1";
            this.txtT1.ReadOnly = true;
            this.chkWithPreDocs.Name = "chkWithPreDocs";
            this.chkWithPreDocs.Text = "شامل اسناد پيش نويس";
            this.chkNOnly.Name = "chkNOnly";
            this.chkNOnly.Text = "فقط اسناد نقدي";
            this.lstTypes.CheckOnClick = true;
            this.lstTypes.Dock = DockStyle.Fill;
            this.lstTypes.Name = "lstTypes";
            this.tblHeader.ColumnCount = 4;
            this.tblHeader.Controls.Add(this.lblCode, 0, 0);
            this.tblHeader.Controls.Add(this.txtCode, 1, 0);
            this.tblHeader.Controls.Add(this.btnT1, 2, 0);
            this.tblHeader.Controls.Add(this.txtT1, 3, 0);
            this.tblHeader.Controls.Add(this.chkWithPreDocs, 1, 1);
            this.tblHeader.Controls.Add(this.chkNOnly, 3, 1);
            this.tblHeader.Controls.Add(this.lstTypes, 0, 2);
            this.tblHeader.SetColumnSpan(this.lstTypes, 4);
            this.tblHeader.Dock = DockStyle.Top;
            this.tblHeader.Height = 160;
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.RowCount = 3;
            // 
            // grdRows: the rows of the sheet
            // 
            this.grdRows.AllowUserToAddRows = false;
            this.grdRows.AllowUserToDeleteRows = false;
            this.grdRows.AutoGenerateColumns = false;
            this.grdRows.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string[] c in new[] { new[] { "colRowNum", "رديف", "RowNum" }, new[] { "colDocNo", "شماره سند", "DocNoStr" },
                new[] { "colDocDate", "تاريخ سند", "DocDateStr" }, new[] { "colDetail", "شرح", "Detail" }, new[] { "colBed", "بدهكار", "Bed" },
                new[] { "colBes", "بستانكار", "Bes" }, new[] { "colRemain", "مانده", "BedBesTotalRemain" } })
                this.grdRows.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], HeaderText = c[1], DataPropertyName = c[2] });
            this.grdRows.Dock = DockStyle.Fill;
            this.grdRows.Name = "grdRows";
            this.grdRows.ReadOnly = true;
            this.grdRows.RowHeadersVisible = false;
            // 
            // pnlButtons
            // 
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "نمايش";
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnShow, this.btnPrint, this.btnClose });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdRows);
            this.pnlBase.Controls.Add(this.tblHeader);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(800, 560);
            // 
            // UC_ACC_AccountControl
            // 
            this.LableText = "کنترل حساب\u200Cها";
            this.MessageCode = "UC_ACC_AccountControl";
            this.Name = "UC_ACC_AccountControl";
            this.Size = new System.Drawing.Size(800, 560);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRows)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
