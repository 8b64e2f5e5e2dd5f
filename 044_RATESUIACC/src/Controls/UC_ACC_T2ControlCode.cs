// A screen the code did not hold, written for the main form's item "ويرايش کد کنترل برای تفصيل دو" (ni_ACC_T2ControlCode)
// over its BL: T2.GetAll and T2.ControlCode, saved by T2.SaveControlCode.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.CRDT;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// ويرايش کد کنترل برای تفصيل دو: the unit's T2 accounts with their control code, which the user edits; Save stores
    /// the changed ones.
    /// </summary>
    public class UC_ACC_T2ControlCode : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// This list is the grid's data source, so edits in the control code column land on these
        /// same T2 objects, and Save hands exactly these objects to SaveControlCode.
        /// </summary>
        private List<T2> t2s = new List<T2>();

        public UC_ACC_T2ControlCode()
        {
            InitializeComponent();
            // The T2 list is loaded only at runtime, so the designer never calls into the BL.
            if (BELDEVAN.RUNTIME)
                LoadT2s();
        }

        private void LoadT2s()
        {
            t2s = new List<T2>(T2.GetAll(BELDEVAN.Client.LogedUserT3Id, false));
            // Setting the source to null first drops the old rows before the new list is bound.
            grdT2.DataSource = null;
            grdT2.DataSource = t2s;
        }

        private void Save()
        {
            // This commits a cell still in edit, so its value reaches t2s before the list is
            // saved.
            grdT2.EndEdit();
            if (T2.SaveControlCode(t2s, BELDEVAN.Client.IDofLogedUser))
                CallSendMessage("کد کنترل تفصيل\u200Cهاي دو ذخيره شد");
            // The reload runs after every save, whether or not SaveControlCode succeeded, so the
            // grid shows what is now stored and any unsaved edits are discarded.
            LoadT2s();
        }

        /// <summary>A control code the T2 refuses (a negative one) is reported and the cell stays in edit.</summary>
        private void grdT2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A setter's exception may reach the grid wrapped in another exception, so the inner
            // message is reported when there is one.
            CallSendError((e.Exception.InnerException ?? e.Exception).Message);
            e.Cancel = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataGridView grdT2;
        private FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;

        private void InitializeComponent()
        {
            this.grdT2 = new DataGridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdT2)).BeginInit();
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
            // grdT2: the T2 accounts, their code and name, and the control code entered
            // 
            this.grdT2.AllowUserToAddRows = false;
            this.grdT2.AllowUserToDeleteRows = false;
            this.grdT2.AutoGenerateColumns = false;
            this.grdT2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdT2.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn { Name = "colCode", HeaderText = "كد تفصيل دو", DataPropertyName = "Code", ReadOnly = true },
                new DataGridViewTextBoxColumn { Name = "colName", HeaderText = "نام تفصيل دو", DataPropertyName = "Name", ReadOnly = true },
                new DataGridViewTextBoxColumn { Name = "colControlCode", HeaderText = "کد کنترل", DataPropertyName = "ControlCode" } });
            this.grdT2.Dock = DockStyle.Fill;
            this.grdT2.Name = "grdT2";
            this.grdT2.RowHeadersVisible = false;
            this.grdT2.TabIndex = 0;
            this.grdT2.DataError += new DataGridViewDataErrorEventHandler(this.grdT2_DataError);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdT2);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(700, 400);
            // 
            // UC_ACC_T2ControlCode
            // 
            this.LableText = "ويرايش کد کنترل برای تفصيل دو";
            this.MessageCode = "UC_ACC_T2ControlCode";
            this.Name = "UC_ACC_T2ControlCode";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdT2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
