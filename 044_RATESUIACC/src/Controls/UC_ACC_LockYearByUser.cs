// A screen the code did not hold, written for the main form's item "ويرايش وضعيت قفل سال مالي" (ni_ACC_CAY_LockYearByUser)
// over its BL: ActiceYears.LoadYearForSetFinalByUser and SAVEFinalYearByUser.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// ويرايش وضعيت قفل سال مالي: the unit's years with their lock by the user (FinalByUser), which the user turns on
    /// or off for the years not yet finalized; Save stores the changed ones.
    /// </summary>
    public class UC_ACC_LockYearByUser : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Lists the years that ActiceYears.LoadYearForSetFinalByUser returns for the logged-in
        /// user and unit, in a grid bound straight to that list where only the FinalByUser check
        /// column is editable. Save commits the grid's pending edit, passes the whole list to
        /// ActiceYears.SAVEFinalYearByUser and then reloads from the BL. After any save attempt the
        /// grid therefore shows what was read back. Loading in the constructor happens only at run
        /// time.
        /// </summary>
        private List<ActiceYears> years = new List<ActiceYears>();

        public UC_ACC_LockYearByUser()
        {
            InitializeComponent();
            if (BELDEVAN.RUNTIME)
                LoadYears();
        }

        private void LoadYears()
        {
            // A null from the BL becomes an empty list, so Save never passes null.
            years = ActiceYears.LoadYearForSetFinalByUser(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser) ?? new List<ActiceYears>();
            // Clearing the source first makes the grid rebind even when the same list instance
            // comes back.
            grdYears.DataSource = null;
            grdYears.DataSource = years;
        }

        private void Save()
        {
            // Commits a check box that is still being edited; without this the last click may not
            // reach the years list before it is saved.
            grdYears.EndEdit();
            if (ActiceYears.SAVEFinalYearByUser(years, BELDEVAN.Client.IDofLogedUser))
                CallSendMessage("وضعيت قفل سال\u200Cهاي مالي ذخيره شد");
            // Reloads whether or not the save succeeded, which drops any edits that were not
            // stored.
            LoadYears();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataGridView grdYears;
        private FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;

        /// <summary>
        /// Applies the shared column settings and returns the column so the call can sit inside the
        /// AddRange array.
        /// </summary>
        private static DataGridViewColumn Column(DataGridViewColumn column, string name, string caption, string field, bool readOnly)
        {
            column.Name = name;
            column.HeaderText = caption;
            column.DataPropertyName = field;
            column.ReadOnly = readOnly;
            return column;
        }

        private void InitializeComponent()
        {
            this.grdYears = new DataGridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdYears)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnSave, this.btnClose });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // grdYears: the years, the unit, whether finalized and the user's lock
            // 
            this.grdYears.AllowUserToAddRows = false;
            this.grdYears.AllowUserToDeleteRows = false;
            this.grdYears.AutoGenerateColumns = false;
            this.grdYears.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdYears.Columns.AddRange(new DataGridViewColumn[] {
                Column(new DataGridViewTextBoxColumn(), "colYear", "سال مالي", "YearStr", true),
                Column(new DataGridViewTextBoxColumn(), "colT3Name", "واحد", "T3Name", true),
                Column(new DataGridViewCheckBoxColumn(), "colFinal", "نهايي شده", "Final", true),
                Column(new DataGridViewCheckBoxColumn(), "colFinalByUser", "قفل", "FinalByUser", false) });
            this.grdYears.Dock = DockStyle.Fill;
            this.grdYears.Name = "grdYears";
            this.grdYears.RowHeadersVisible = false;
            this.grdYears.TabIndex = 0;
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdYears);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(600, 400);
            // 
            // UC_ACC_LockYearByUser
            // 
            this.LableText = "ويرايش وضعيت قفل سال مالي";
            this.MessageCode = "UC_ACC_LockYearByUser";
            this.Name = "UC_ACC_LockYearByUser";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdYears)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
