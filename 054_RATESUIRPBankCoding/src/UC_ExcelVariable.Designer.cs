using System.Windows.Forms;
using System.ComponentModel;
using RATES.BL.RP.BankCoding;
using RATES.BL.RP;
using RATES.UI.RP;

namespace RATES.UI.RP.BankCoding
{
    partial class UC_ExcelVariable
    {
        private System.ComponentModel.IContainer components = null;
        private UC_BedExcelState stateBed;
        private DevExpress.XtraTab.XtraTabPage tbpBranckCode;
        private DevExpress.XtraTab.XtraTabPage tbpOperationCode;
        private DevExpress.XtraTab.XtraTabPage tbpDate;
        private DevExpress.XtraTab.XtraTabPage tbpCheckNumber;
        private DevExpress.XtraTab.XtraTabPage tbpCheckNumber2;
        private DevExpress.XtraTab.XtraTabPage tbpBed;
        private DevExpress.XtraTab.XtraTabPage tbpDetail;
        private UC_ExcelState stateDetail;
        private UC_ExcelState stateCheckNumber2;
        private UC_ExcelState stateCheckNumber;
        private UC_ExcelState stateDate;
        private UC_ExcelState stateOperationCode;
        private UC_ExcelState stateTransactionType;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private UC_ExcelState stateBranchCode;
        private UC_ExcelState stateExcelSetting;
        private DevExpress.XtraTab.XtraTabPage tbpType;
        private DevExpress.XtraTab.XtraTabPage tbpExcelSetting;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.stateBed = new UC_BedExcelState();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBranckCode = new DevExpress.XtraTab.XtraTabPage();
            this.stateBranchCode = new UC_ExcelState();
            this.tbpExcelSetting = new DevExpress.XtraTab.XtraTabPage();
            this.stateExcelSetting = new UC_ExcelState();
            this.tbpOperationCode = new DevExpress.XtraTab.XtraTabPage();
            this.stateOperationCode = new UC_ExcelState();
            this.tbpDate = new DevExpress.XtraTab.XtraTabPage();
            this.stateDate = new UC_ExcelState();
            this.tbpCheckNumber = new DevExpress.XtraTab.XtraTabPage();
            this.stateCheckNumber = new UC_ExcelState();
            this.tbpCheckNumber2 = new DevExpress.XtraTab.XtraTabPage();
            this.stateCheckNumber2 = new UC_ExcelState();
            this.tbpBed = new DevExpress.XtraTab.XtraTabPage();
            this.tbpDetail = new DevExpress.XtraTab.XtraTabPage();
            this.stateDetail = new UC_ExcelState();
            this.tbpType = new DevExpress.XtraTab.XtraTabPage();
            this.stateTransactionType = new UC_ExcelState();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbpBranckCode.SuspendLayout();
            this.tbpExcelSetting.SuspendLayout();
            this.tbpOperationCode.SuspendLayout();
            this.tbpDate.SuspendLayout();
            this.tbpCheckNumber.SuspendLayout();
            this.tbpCheckNumber2.SuspendLayout();
            this.tbpBed.SuspendLayout();
            this.tbpDetail.SuspendLayout();
            this.tbpType.SuspendLayout();
            this.SuspendLayout();
            // 
            // stateBed
            // 
            this.stateBed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateBed.DockChange = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.stateBed.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateBed.Location = new System.Drawing.Point(0, 0);
            this.stateBed.Name = "stateBed";
            this.stateBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateBed.Size = new System.Drawing.Size(243, 476);
            this.stateBed.TabIndex = 2;
            this.stateBed.ValueChanged += new UC_BedExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl1.AppearancePage.HeaderActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xtraTabControl1.SelectedTabPage = this.tbpBranckCode;
            this.xtraTabControl1.Size = new System.Drawing.Size(360, 483);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpExcelSetting,
            this.tbpBranckCode,
            this.tbpOperationCode,
            this.tbpDate,
            this.tbpCheckNumber,
            this.tbpCheckNumber2,
            this.tbpBed,
            this.tbpDetail,
            this.tbpType});
            // 
            // tbpBranckCode
            // 
            this.tbpBranckCode.Controls.Add(this.stateBranchCode);
            this.tbpBranckCode.Name = "tbpBranckCode";
            this.tbpBranckCode.Size = new System.Drawing.Size(243, 476);
            this.tbpBranckCode.Text = "كد شعبه عامل";
            // 
            // stateBranchCode
            // 
            this.stateBranchCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateBranchCode.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateBranchCode.ForDate = false;
            this.stateBranchCode.ForVariable = false;
            this.stateBranchCode.Location = new System.Drawing.Point(0, 0);
            this.stateBranchCode.Name = "stateBranchCode";
            this.stateBranchCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateBranchCode.Size = new System.Drawing.Size(243, 476);
            this.stateBranchCode.TabIndex = 1;
            this.stateBranchCode.ValueChanged += new UC_ExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // tbpExcelSetting
            // 
            this.tbpExcelSetting.Controls.Add(this.stateExcelSetting);
            this.tbpExcelSetting.Name = "tbpExcelSetting";
            this.tbpExcelSetting.Size = new System.Drawing.Size(243, 476);
            this.tbpExcelSetting.Text = "تنظيمات اکسل";
            // 
            // stateExcelSetting
            // 
            this.stateExcelSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateExcelSetting.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateExcelSetting.ForDate = false;
            this.stateExcelSetting.ForVariable = false;
            this.stateExcelSetting.Location = new System.Drawing.Point(0, 0);
            this.stateExcelSetting.Name = "stateExcelSetting";
            this.stateExcelSetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateExcelSetting.Size = new System.Drawing.Size(243, 476);
            this.stateExcelSetting.TabIndex = 1;
            this.stateExcelSetting.ValueChanged += new UC_ExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // tbpOperationCode
            // 
            this.tbpOperationCode.Controls.Add(this.stateOperationCode);
            this.tbpOperationCode.Name = "tbpOperationCode";
            this.tbpOperationCode.Size = new System.Drawing.Size(243, 476);
            this.tbpOperationCode.Text = "كد عمليات";
            // 
            // stateOperationCode
            // 
            this.stateOperationCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateOperationCode.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateOperationCode.ForDate = false;
            this.stateOperationCode.ForVariable = false;
            this.stateOperationCode.Location = new System.Drawing.Point(0, 0);
            this.stateOperationCode.Name = "stateOperationCode";
            this.stateOperationCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateOperationCode.Size = new System.Drawing.Size(243, 476);
            this.stateOperationCode.TabIndex = 2;
            this.stateOperationCode.ValueChanged += new UC_ExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // tbpDate
            // 
            this.tbpDate.Controls.Add(this.stateDate);
            this.tbpDate.Name = "tbpDate";
            this.tbpDate.Size = new System.Drawing.Size(243, 476);
            this.tbpDate.Text = "تاريخ تراكنش";
            // 
            // stateDate
            // 
            this.stateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateDate.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateDate.ForDate = true;
            this.stateDate.ForVariable = false;
            this.stateDate.Location = new System.Drawing.Point(0, 0);
            this.stateDate.Name = "stateDate";
            this.stateDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateDate.Size = new System.Drawing.Size(243, 476);
            this.stateDate.TabIndex = 2;
            this.stateDate.ValueChanged += new UC_ExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // tbpCheckNumber
            // 
            this.tbpCheckNumber.Controls.Add(this.stateCheckNumber);
            this.tbpCheckNumber.Name = "tbpCheckNumber";
            this.tbpCheckNumber.Size = new System.Drawing.Size(243, 476);
            this.tbpCheckNumber.Text = "شماره چك / مدرك";
            // 
            // stateCheckNumber
            // 
            this.stateCheckNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateCheckNumber.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateCheckNumber.ForDate = false;
            this.stateCheckNumber.ForVariable = false;
            this.stateCheckNumber.Location = new System.Drawing.Point(0, 0);
            this.stateCheckNumber.Name = "stateCheckNumber";
            this.stateCheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateCheckNumber.Size = new System.Drawing.Size(243, 476);
            this.stateCheckNumber.TabIndex = 2;
            this.stateCheckNumber.ValueChanged += new UC_ExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // tbpCheckNumber2
            // 
            this.tbpCheckNumber2.Controls.Add(this.stateCheckNumber2);
            this.tbpCheckNumber2.Name = "tbpCheckNumber2";
            this.tbpCheckNumber2.Size = new System.Drawing.Size(243, 476);
            this.tbpCheckNumber2.Text = "شماره چك / مدرك افزوده";
            // 
            // stateCheckNumber2
            // 
            this.stateCheckNumber2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateCheckNumber2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateCheckNumber2.ForDate = false;
            this.stateCheckNumber2.ForVariable = false;
            this.stateCheckNumber2.Location = new System.Drawing.Point(0, 0);
            this.stateCheckNumber2.Name = "stateCheckNumber2";
            this.stateCheckNumber2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateCheckNumber2.Size = new System.Drawing.Size(243, 476);
            this.stateCheckNumber2.TabIndex = 2;
            this.stateCheckNumber2.ValueChanged += new UC_ExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // tbpBed
            // 
            this.tbpBed.Controls.Add(this.stateBed);
            this.tbpBed.Name = "tbpBed";
            this.tbpBed.Size = new System.Drawing.Size(243, 476);
            this.tbpBed.Text = "مبلغ تراکنش";
            // 
            // tbpDetail
            // 
            this.tbpDetail.Controls.Add(this.stateDetail);
            this.tbpDetail.Name = "tbpDetail";
            this.tbpDetail.Size = new System.Drawing.Size(243, 476);
            this.tbpDetail.Text = "شرح";
            // 
            // stateDetail
            // 
            this.stateDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateDetail.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateDetail.ForDate = false;
            this.stateDetail.ForVariable = false;
            this.stateDetail.Location = new System.Drawing.Point(0, 0);
            this.stateDetail.Name = "stateDetail";
            this.stateDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateDetail.Size = new System.Drawing.Size(243, 476);
            this.stateDetail.TabIndex = 2;
            this.stateDetail.ValueChanged += new UC_ExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // tbpType
            // 
            this.tbpType.Controls.Add(this.stateTransactionType);
            this.tbpType.Name = "tbpType";
            this.tbpType.Size = new System.Drawing.Size(243, 476);
            this.tbpType.Text = "نوع تراکنش";
            // 
            // stateTransactionType
            // 
            this.stateTransactionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateTransactionType.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateTransactionType.ForDate = false;
            this.stateTransactionType.ForVariable = false;
            this.stateTransactionType.Location = new System.Drawing.Point(0, 0);
            this.stateTransactionType.Name = "stateTransactionType";
            this.stateTransactionType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateTransactionType.Size = new System.Drawing.Size(243, 476);
            this.stateTransactionType.TabIndex = 2;
            this.stateTransactionType.ValueChanged += new UC_ExcelState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // UC_ExcelVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UC_ExcelVariable";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(360, 483);
            this.Load += new System.EventHandler(this.UC_ExcelVariable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbpBranckCode.ResumeLayout(false);
            this.tbpExcelSetting.ResumeLayout(false);
            this.tbpOperationCode.ResumeLayout(false);
            this.tbpDate.ResumeLayout(false);
            this.tbpCheckNumber.ResumeLayout(false);
            this.tbpCheckNumber2.ResumeLayout(false);
            this.tbpBed.ResumeLayout(false);
            this.tbpDetail.ResumeLayout(false);
            this.tbpType.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
