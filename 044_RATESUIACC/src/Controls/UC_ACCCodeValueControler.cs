// The missing RATES.UI.ACC.Controls.UC_ACCCodeValueControler, written from its callers (the voucher editor's and 053's
// account-value popups) over the BL's AccCodeValues.
using System;
using System.Collections.Generic;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// مانده حساب: the debit, credit and remainder (non-cash, cash, total) of a voucher row's account with its
    /// detailed accounts, cost centre and project, over the active year's vouchers of the user's unit.
    /// </summary>
    public class UC_ACCCodeValueControler : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Ticking or clearing this box reruns the load for the stored row, and its state is sent
        /// to AccCodeValues.Load on every load.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUsePre;
        private System.Windows.Forms.DataGridView grdValues;
        /// <summary>
        /// Holds the row last passed to SetDocRowDataAndGO, even a null one, so a change of the
        /// checkbox can reload exactly that row.
        /// </summary>
        AccDocRow docRow;

        public UC_ACCCodeValueControler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the row and shows its account's values; no row, or a row without an account, shows nothing.
        /// </summary>
        public void SetDocRowDataAndGO(AccDocRow row)
        {
            // The row is stored and the grid cleared before any check, so a null row, a row
            // without an account, a null result or a failed load all leave an empty grid.
            docRow = row;
            grdValues.Rows.Clear();
            if (row == null || row.ACCCode == null) return;
            // The finally block pairs this with StopWaitCu on every path after it, including the
            // early return when Load gives null and a thrown exception.
            StartWaitCu();
            try
            {
                AccCodeValues v = AccCodeValues.Load(row.ACCCode, row.T1, row.T2, row.T3, row.CC, row.Project, chkUsePre.Checked,
                    BELDEVAN.Client.CurrenClientYear, BELDEVAN.Client.LogedUserT3Id);
                if (v == null) return;
                // A heading row is added only for the non-empty parts, so an account without a
                // cost centre or project shows no blank lines for them.
                foreach (string label in new[] { v.CodeStr, v.T1Str, v.T2Str, v.T3Str, v.CcStr, v.ProjStr })
                    if (!string.IsNullOrEmpty(label)) grdValues.Rows.Add(label, "", "", "");
                // The "#,0" format drops decimals and groups digits by the current culture, so
                // 1234567 shows as "1,234,567" where the group separator is a comma.
                grdValues.Rows.Add("غير نقدي", v.Bed.ToString("#,0"), v.Bes.ToString("#,0"), v.Remain.ToString("#,0"));
                grdValues.Rows.Add("نقدي", v.NBed.ToString("#,0"), v.NBes.ToString("#,0"), v.NRemain.ToString("#,0"));
                grdValues.Rows.Add("جمع", v.SUMBed.ToString("#,0"), v.SUMBes.ToString("#,0"), v.SUMRemain.ToString("#,0"));
            }
            catch (Exception ex) { CallSendError(ex); }
            finally { StopWaitCu(); }
        }

        private void chkUsePre_CheckedChanged(object sender, EventArgs e)
        {
            SetDocRowDataAndGO(docRow);
        }

        private void InitializeComponent()
        {
            this.chkUsePre = new System.Windows.Forms.CheckBox();
            this.grdValues = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdValues)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdValues);
            this.pnlBase.Controls.Add(this.chkUsePre);
            this.pnlBase.Size = new System.Drawing.Size(603, 292);
            // 
            // chkUsePre
            // 
            this.chkUsePre.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkUsePre.Name = "chkUsePre";
            this.chkUsePre.Text = "با احتساب اسناد پيش‌نويس";
            this.chkUsePre.TabIndex = 0;
            this.chkUsePre.CheckedChanged += new System.EventHandler(this.chkUsePre_CheckedChanged);
            // 
            // grdValues
            // 
            this.grdValues.AllowUserToAddRows = false;
            this.grdValues.AllowUserToDeleteRows = false;
            this.grdValues.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdValues.Columns.Add("colTitle", "شرح");
            this.grdValues.Columns.Add("colBed", "بدهكار");
            this.grdValues.Columns.Add("colBes", "بستانكار");
            this.grdValues.Columns.Add("colRemain", "مانده");
            this.grdValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdValues.Name = "grdValues";
            this.grdValues.ReadOnly = true;
            this.grdValues.RowHeadersVisible = false;
            this.grdValues.TabIndex = 1;
            // 
            // UC_ACCCodeValueControler
            // 
            this.MessageCode = "UC_ACCCodeValueControler";
            this.Name = "UC_ACCCodeValueControler";
            this.Size = new System.Drawing.Size(603, 292);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdValues)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
