/*
 * Shows the salary lines for a chosen year and month and creates or deletes that month's voucher
 * for the logged-in user's unit. Year and month come from two numeric boxes, which MonthIsValid
 * checks before any call. Loading passes them separately, while the voucher calls pass them folded
 * into YearMonthCode. After a create or delete the grid is reloaded, whatever the call returned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.PYRL.Controls
{
    /// <summary>
    /// The salary lines transferred from the payroll system for the logged-in user's unit in one month, and the
    /// month's accounting voucher made from them (created again or deleted here).
    /// </summary>
    public class UC_LINK_PRL_SalaryDetail : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_LINK_PRL_SalaryDetail()
        {
            InitializeComponent();
            // At design time there is no client to read the year from, so the boxes keep their
            // defaults.
            if (!BELDEVAN.RUNTIME) return;
            txtYear.ValueInt32 = DateToYear(BELDEVAN.Client.CurrenClientYear);
            txtMonth.ValueInt32 = 1;
        }

        /// <summary>
        /// Turns the client's two-digit year into four digits. Values below 70 go into the 1400s
        /// and the rest into the 1300s, so 3 gives 1403 and 99 gives 1399.
        /// </summary>
        static int DateToYear(byte yy) { return (yy < 70) ? 1400 + yy : 1300 + yy; }

        /// <summary>The month as the payroll link codes it: two-digit year then two-digit month.</summary>
        int YearMonthCode { get { return txtYear.ValueInt32 % 100 * 100 + txtMonth.ValueInt32; } }

        bool MonthIsValid()
        {
            // Refuses months outside 1 to 12 and years below 1300. Valid input makes YearMonthCode
            // year mod 100 times 100 plus month; for 1403 and month 7 that is 3 * 100 + 7 = 307.
            if (txtMonth.ValueInt32 < 1 || txtMonth.ValueInt32 > 12 || txtYear.ValueInt32 < 1300)
            {
                CallSendError("سال و ماه وارد شده معتبر نيست");
                return false;
            }
            return true;
        }

        void LoadData()
        {
            if (!MonthIsValid()) return;
            StartWaitCu();
            try
            {
                // The unit comes from the logged-in user, not from a box; a null result becomes an
                // empty list.
                grd.DataSource = SalaryDetail.LoadSalaryDetail(txtYear.ValueInt32, txtMonth.ValueInt32, BELDEVAN.Client.LogedUserT3Id) ?? new List<SalaryDetail>();
                grv.BestFitColumns();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnLoad, LoadData);
        }

        private void btnCreateDoc_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation, so an invalid month never reaches the
            // question or the voucher call.
            if (!MonthIsValid() || !CallQuesstion("آيا مي‌خواهيد سند حسابداري اين ماه ايجاد (يا دوباره ايجاد) شود؟")) return;
            try
            {
                if (SalaryDetail.CreateOrReCreateDoc(BELDEVAN.Client.LogedUserT3Id, YearMonthCode, BELDEVAN.Client.IDofLogedUser))
                    CallObjectSaved();
                // Reloads even when the call returns false, so the voucher number column shows the
                // month as it now stands.
                LoadData();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        private void btnDeleteDoc_Click(object sender, EventArgs e)
        {
            if (!MonthIsValid() || !CallQuesstion("آيا مي‌خواهيد سند حسابداري اين ماه حذف شود؟")) return;
            try
            {
                if (SalaryDetail.DeleteDoc(BELDEVAN.Client.LogedUserT3Id, YearMonthCode, BELDEVAN.Client.IDofLogedUser))
                    CallObjectDeleted();
                // Same reload as after creating, so removed voucher numbers disappear from the
                // grid.
                LoadData();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private Label lblYear;
        private Label lblMonth;
        private TextEdit_N txtYear;
        private TextEdit_N txtMonth;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnCreateDoc;
        private DevExpress.XtraEditors.SimpleButton btnDeleteDoc;
        private GridControl_ grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AddColumn(string fieldName, string caption)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.grv.Columns.AddField(fieldName);
            col.Caption = caption;
            col.Visible = true;
        }

        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblYear = new Label();
            this.lblMonth = new Label();
            this.txtYear = new TextEdit_N();
            this.txtMonth = new TextEdit_N();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteDoc = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(760, 480);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.AddRange(new Control[] { this.lblYear, this.txtYear, this.lblMonth, this.txtMonth, this.btnLoad, this.btnCreateDoc, this.btnDeleteDoc });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(760, 38);
            this.lblYear.Text = "سال";
            this.lblYear.Location = new System.Drawing.Point(700, 10);
            this.lblYear.Size = new System.Drawing.Size(50, 20);
            this.txtYear.Name = "txtYear";
            this.txtYear.Location = new System.Drawing.Point(620, 8);
            this.txtYear.Size = new System.Drawing.Size(75, 22);
            this.lblMonth.Text = "ماه";
            this.lblMonth.Location = new System.Drawing.Point(560, 10);
            this.lblMonth.Size = new System.Drawing.Size(50, 20);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Location = new System.Drawing.Point(500, 8);
            this.txtMonth.Size = new System.Drawing.Size(55, 22);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "نمايش";
            this.btnLoad.Location = new System.Drawing.Point(400, 7);
            this.btnLoad.Size = new System.Drawing.Size(87, 25);
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.btnCreateDoc.Name = "btnCreateDoc";
            this.btnCreateDoc.Text = "ايجاد سند";
            this.btnCreateDoc.Location = new System.Drawing.Point(300, 7);
            this.btnCreateDoc.Size = new System.Drawing.Size(87, 25);
            this.btnCreateDoc.Click += new EventHandler(this.btnCreateDoc_Click);
            this.btnDeleteDoc.Name = "btnDeleteDoc";
            this.btnDeleteDoc.Text = "حذف سند";
            this.btnDeleteDoc.Location = new System.Drawing.Point(200, 7);
            this.btnDeleteDoc.Size = new System.Drawing.Size(87, 25);
            this.btnDeleteDoc.Click += new EventHandler(this.btnDeleteDoc_Click);
            // 
            // grd
            // 
            this.grd.Dock = DockStyle.Fill;
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grv });
            // 
            // grv
            // 
            this.grv.GridControl = this.grd;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsView.ShowGroupPanel = false;
            AddColumn("RowNum", "رديف");
            AddColumn("NationalNo", "کد ملي");
            AddColumn("Name", "نام");
            AddColumn("Family", "نام خانوادگي");
            AddColumn("UnitName", "واحد");
            AddColumn("EmployTypeName", "نوع استخدام");
            AddColumn("SalaryItemName", "قلم حقوقي");
            AddColumn("ItemValue", "مبلغ");
            AddColumn("PaidStatus", "وضعيت پرداخت");
            AddColumn("T1Code", "کد تفصيل");
            AddColumn("T1Name", "نام تفصيل");
            AddColumn("ACCDocId", "شماره سند");
            // 
            // UC_LINK_PRL_SalaryDetail
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.LableText = "اطلاعات انتقال يافته حقوق";
            this.MessageCode = "UC_LINK_PRL_SalaryDetail";
            this.Name = "UC_LINK_PRL_SalaryDetail";
            this.Size = new System.Drawing.Size(760, 480);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
