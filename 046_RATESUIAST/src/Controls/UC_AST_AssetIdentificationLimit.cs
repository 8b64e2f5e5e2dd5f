// A screen the code did not hold, written for the main form's item "نصاب ريالی شناسايي اموال" (ni_FAP_AssetsIdent_Limit)
// over its BL: AssetIdentificationLimit.Load, Save and Delete.
using System;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using TORRITRA.BL.FAP;

namespace RATES.UI.AST.Controls
{
    /// <summary>
    /// نصاب ريالی شناسايي اموال: the rial thresholds for identifying an asset of the financial year given, with the licence
    /// they stand on; a threshold typed is saved as a new one, the one focused is deleted.
    /// </summary>
    public class UC_AST_AssetIdentificationLimit : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Lets a user list the asset-identification thresholds of a financial year, add one from
        /// the typed fields and delete the focused one, each through the AssetIdentificationLimit
        /// BL calls. Every button runs its work through DoOnButtonControlClick, and both Save and
        /// Delete end by calling LoadLimits so the grid is refilled. Save and Delete read txtYear
        /// afresh, so a year edited without pressing Show still decides which rows are listed
        /// afterwards. loaded keeps the Load handler's setup to a single run.
        /// </summary>
        bool loaded;

        public UC_AST_AssetIdentificationLimit()
        {
            InitializeComponent();
        }

        void LoadLimits()
        {
            // Binds the grid straight to the rows the BL returns for the trimmed year text; the
            // refresh makes the new source draw at once.
            grvList.GridControl.DataSource = AssetIdentificationLimit.Load(txtYear.Text.Trim());
            grvList.GridControl.RefreshDataSource();
        }

        void Save()
        {
            long cost;
            // Only a whole positive number passes: "1500000" gives 1500000, while "0", "-5",
            // "1,500" or "15.5" all throw before any limit is built.
            if (!long.TryParse(txtCost.Text.Trim(), out cost) || cost <= 0)
                throw new Exception("مبلغ نصاب پذيرفته نشد");
            AssetIdentificationLimit limit = new AssetIdentificationLimit
            {
                FinancialYear = txtYear.Text.Trim(),
                BeginDate = i_BeginDate.ValidatedDate,
                Cost = cost,
                LicenseNum = txtLicenseNum.Text.Trim(),
                LicenseDate = i_LicenseDate.ValidatedDate,
                LetterId = txtLetterId.Text.Trim()
            };
            // A null result from the BL save counts as failure, so neither CallObjectSaved nor the
            // reload runs then.
            if (AssetIdentificationLimit.Save(limit, BELDEVAN.Client.IDofLogedUser) == null)
                throw new Exception("نصاب ذخيره نشد");
            CallObjectSaved();
            LoadLimits();
        }

        void Delete()
        {
            // With no focused row, or a row of another type, the as-cast gives null and the throw
            // below stops the delete.
            AssetIdentificationLimit limit = grvList.GetFocusedRow() as AssetIdentificationLimit;
            if (limit == null)
                throw new Exception("نصابي انتخاب نشده است");
            // The row is removed by its Id alone; the grid is then refilled from the year box
            // rather than edited in place.
            AssetIdentificationLimit.Delete(limit.Id);
            LoadLimits();
        }

        private void UC_AST_AssetIdentificationLimit_Load(object sender, EventArgs e)
        {
            // Returns when not at runtime and on any later Load, so the year and dates are seeded
            // and the first listing made only once.
            if (!BELDEVAN.RUNTIME || loaded) return;
            loaded = true;
            // The year box and both date boxes all start from the same active-year date.
            HSDate today = (HSDate)BELDEVAN.DSRealDateOnActiveYear;
            txtYear.Text = today.Year.ToString();
            i_BeginDate.ValidatedDateHS = i_LicenseDate.ValidatedDateHS = today;
            DoOnButtonControlClick(btnLoad, LoadLimits);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnLoad, LoadLimits);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDelete, Delete);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here before the base control disposes.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCost = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenseNum = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenseDate = new DevExpress.XtraEditors.LabelControl();
            this.lblLetterId = new DevExpress.XtraEditors.LabelControl();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.i_BeginDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.txtCost = new DevExpress.XtraEditors.TextEdit();
            this.txtLicenseNum = new DevExpress.XtraEditors.TextEdit();
            this.i_LicenseDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.txtLetterId = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the year, Show; a threshold's start and amount; its licence, Save, Delete; each box after its label
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 96;
            this.pnlTop.Name = "pnlTop";
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "سال مالي";
            this.txtYear.Name = "txtYear";
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "نمايش";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Text = "تاريخ شروع";
            this.i_BeginDate.Name = "i_BeginDate";
            this.lblCost.Name = "lblCost";
            this.lblCost.Text = "مبلغ نصاب (ريال)";
            this.txtCost.Name = "txtCost";
            this.lblLicenseNum.Name = "lblLicenseNum";
            this.lblLicenseNum.Text = "شماره مجوز";
            this.txtLicenseNum.Name = "txtLicenseNum";
            this.lblLicenseDate.Name = "lblLicenseDate";
            this.lblLicenseDate.Text = "تاريخ مجوز";
            this.i_LicenseDate.Name = "i_LicenseDate";
            this.lblLetterId.Name = "lblLetterId";
            this.lblLetterId.Text = "شماره نامه";
            this.txtLetterId.Name = "txtLetterId";
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblYear, this.txtYear, this.btnLoad, this.lblBeginDate, this.i_BeginDate,
                this.lblCost, this.txtCost, this.lblLicenseNum, this.txtLicenseNum, this.lblLicenseDate, this.i_LicenseDate, this.lblLetterId, this.txtLetterId,
                this.btnSave, this.btnDelete });
            this.pnlTop.SetFlowBreak(this.btnLoad, true);
            this.pnlTop.SetFlowBreak(this.txtCost, true);
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, new[] { "Cost" },
                "RowNumber", "رديف", "FinancialYear", "سال مالي", "BeginDateinHS", "تاريخ شروع", "Cost", "مبلغ نصاب", "LicenseNum", "شماره مجوز",
                "LicenseDateInHS", "تاريخ مجوز", "LetterId", "شماره نامه");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(760, 480);
            this.LableText = "نصاب ريالی شناسايي اموال";
            this.MessageCode = "UC_AST_AssetIdentificationLimit";
            this.Name = "UC_AST_AssetIdentificationLimit";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.UC_AST_AssetIdentificationLimit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblCost;
        private DevExpress.XtraEditors.LabelControl lblLicenseNum;
        private DevExpress.XtraEditors.LabelControl lblLicenseDate;
        private DevExpress.XtraEditors.LabelControl lblLetterId;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date i_BeginDate;
        private DevExpress.XtraEditors.TextEdit txtCost;
        private DevExpress.XtraEditors.TextEdit txtLicenseNum;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date i_LicenseDate;
        private DevExpress.XtraEditors.TextEdit txtLetterId;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
