// The VIP passwords' screen that the main form's menu names ("VIP رمز", ni_SYS_VIPPassword) and the code does not hold:
// written over their BL (VIPPassword), the passwords that frmVIPPassword (044) asks a unit for.
using System;
using System.Collections.Generic;
using RATES.BL;
using RATES.BL.Helper;

namespace RATES.UI.Utils.Controls
{
    /// <summary>
    /// The units' VIP passwords with the date until which each is valid: a new one is given for a unit, the one chosen
    /// in the list can be deleted.
    /// </summary>
    public class UC_VIPPasswords : TELVEVIO.UI.Controls.BaseControl
    {
        List<VIPPassword> passwords = new List<VIPPassword>();

        public UC_VIPPasswords()
        {
            InitializeComponent();
            LableText = "VIP رمز";
        }

        void RefreshData()
        {
            passwords = VIPPassword.Load(BELDEVAN.Client.IDofLogedUser) ?? new List<VIPPassword>();
            grvList.GridControl.DataSource = passwords;
            grvList.GridControl.RefreshDataSource();
        }

        void Add()
        {
            if (t3Selector1.SelectedItem == null || txtPassword.Text.Trim() == "" || txtDate.Text.Trim() == "")
            {
                CallSendAlert("واحد، رمز و تاريخ اعتبار را وارد کنيد");
                return;
            }
            VIPPassword item = new VIPPassword
            {
                T3Id = t3Selector1.SelectedItem.Id,
                Password = txtPassword.Text.Trim(),
                ValidityDate = txtDate.ValidatedDate
            };
            if (VIPPassword.Save(item, item.T3Id, BELDEVAN.Client.IDofLogedUser) == null)
            {
                CallSendError("رمز ذخيره نشد");
                return;
            }
            CallObjectSaved();
            txtPassword.Text = "";
            RefreshData();
        }

        void DeletePassword()
        {
            VIPPassword item = grvList.GetFocusedRow() as VIPPassword;
            if (item == null || !CallCanDelete(item.T3Name))
                return;
            VIPPassword.Delete(item.Id, BELDEVAN.Client.IDofLogedUser);
            RefreshData();
        }

        private void UC_VIPPasswords_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            DoOnButtonControlClick(btnRefresh, RefreshData);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRefresh, RefreshData);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnAdd, Add);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDelete, DeletePassword);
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
            this.t3Selector1 = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: a unit's new password and its validity date; add, delete, reload
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 84;
            this.pnlTop.Name = "pnlTop";
            this.t3Selector1.Location = new System.Drawing.Point(330, 2);
            this.t3Selector1.Name = "t3Selector1";
            this.t3Selector1.Size = new System.Drawing.Size(280, 45);
            this.txtPassword.Location = new System.Drawing.Point(180, 16);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(140, 21);
            this.txtPassword.ToolTip = "رمز";
            this.txtDate.Location = new System.Drawing.Point(10, 16);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(160, 21);
            this.txtDate.ToolTip = "تاريخ اعتبار";
            this.btnAdd.Location = new System.Drawing.Point(10, 54);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 23);
            this.btnAdd.Text = "ثبت";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Location = new System.Drawing.Point(104, 54);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 23);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnRefresh.Location = new System.Drawing.Point(198, 54);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(87, 23);
            this.btnRefresh.Text = "بازخوانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.t3Selector1, this.txtPassword, this.txtDate, this.btnAdd, this.btnDelete, this.btnRefresh });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "T3Code", "كد واحد", "T3Name", "واحد", "Password", "رمز", "ValidityDateStr", "تاريخ اعتبار");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(620, 400);
            this.MessageCode = "UC_VIPPasswords";
            this.Name = "UC_VIPPasswords";
            this.Size = new System.Drawing.Size(620, 400);
            this.Load += new System.EventHandler(this.UC_VIPPasswords_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector1;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtDate;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
