namespace RATES.UI.RP.BankCoding
{
    internal partial class UC_Variable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtSpliter = new DevExpress.XtraEditors.TextEdit();
            this.stateBranchCode = new UC_State();
            this.stateBed = new UC_BedState();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBranckCode = new DevExpress.XtraTab.XtraTabPage();
            this.tbpOperationCode = new DevExpress.XtraTab.XtraTabPage();
            this.stateOperationCode = new UC_State();
            this.tbpDate = new DevExpress.XtraTab.XtraTabPage();
            this.stateDate = new UC_State();
            this.tbpCheckNumber = new DevExpress.XtraTab.XtraTabPage();
            this.stateCheckNumber = new UC_State();
            this.tbpCheckNumber2 = new DevExpress.XtraTab.XtraTabPage();
            this.stateCheckNumber2 = new UC_State();
            this.tbpBed = new DevExpress.XtraTab.XtraTabPage();
            this.tbpDetail = new DevExpress.XtraTab.XtraTabPage();
            this.stateDetail = new UC_State();
            this.tblOthers = new DevExpress.XtraTab.XtraTabPage();
            this.chbOther = new DevExpress.XtraEditors.CheckEdit();
            this.chbBackSlash = new DevExpress.XtraEditors.CheckEdit();
            this.chbSlash = new DevExpress.XtraEditors.CheckEdit();
            this.chbTab = new DevExpress.XtraEditors.CheckEdit();
            this.chbSemiColon = new DevExpress.XtraEditors.CheckEdit();
            this.chbComma = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpliter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbpBranckCode.SuspendLayout();
            this.tbpOperationCode.SuspendLayout();
            this.tbpDate.SuspendLayout();
            this.tbpCheckNumber.SuspendLayout();
            this.tbpCheckNumber2.SuspendLayout();
            this.tbpBed.SuspendLayout();
            this.tbpDetail.SuspendLayout();
            this.tblOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbBackSlash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSlash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSemiColon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbComma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSpliter
            // 
            this.txtSpliter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpliter.Location = new System.Drawing.Point(3, 126);
            this.txtSpliter.Name = "txtSpliter";
            this.txtSpliter.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSpliter.Size = new System.Drawing.Size(167, 20);
            this.txtSpliter.TabIndex = 10;
            this.txtSpliter.EditValueChanged += new System.EventHandler(this.txtSpliter_TextChanged);
            // 
            // stateBranchCode
            // 
            this.stateBranchCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateBranchCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateBranchCode.ForDate = false;
            this.stateBranchCode.ForVariable = true;
            this.stateBranchCode.Location = new System.Drawing.Point(0, 0);
            this.stateBranchCode.Name = "stateBranchCode";
            this.stateBranchCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateBranchCode.Size = new System.Drawing.Size(243, 476);
            this.stateBranchCode.TabIndex = 1;
            this.stateBranchCode.ValueChanged += new UC_State._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // stateBed
            // 
            this.stateBed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateBed.DockChange = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.stateBed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateBed.IsVariFormat = true;
            this.stateBed.Location = new System.Drawing.Point(0, 0);
            this.stateBed.Name = "stateBed";
            this.stateBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateBed.Size = new System.Drawing.Size(243, 476);
            this.stateBed.TabIndex = 2;
            this.stateBed.ValueChanged += new UC_BedState._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.tbpBranckCode,
            this.tbpOperationCode,
            this.tbpDate,
            this.tbpCheckNumber,
            this.tbpCheckNumber2,
            this.tbpBed,
            this.tbpDetail,
            this.tblOthers});
            // 
            // tbpBranckCode
            // 
            this.tbpBranckCode.Controls.Add(this.stateBranchCode);
            this.tbpBranckCode.Name = "tbpBranckCode";
            this.tbpBranckCode.Size = new System.Drawing.Size(243, 476);
            this.tbpBranckCode.Text = "كد شعبه عامل";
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
            this.stateOperationCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateOperationCode.ForDate = false;
            this.stateOperationCode.ForVariable = true;
            this.stateOperationCode.Location = new System.Drawing.Point(0, 0);
            this.stateOperationCode.Name = "stateOperationCode";
            this.stateOperationCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateOperationCode.Size = new System.Drawing.Size(243, 476);
            this.stateOperationCode.TabIndex = 2;
            this.stateOperationCode.ValueChanged += new UC_State._ValueChange(this.stateBranchCode_ValueChanged);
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
            this.stateDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateDate.ForDate = true;
            this.stateDate.ForVariable = true;
            this.stateDate.Location = new System.Drawing.Point(0, 0);
            this.stateDate.Name = "stateDate";
            this.stateDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateDate.Size = new System.Drawing.Size(243, 476);
            this.stateDate.TabIndex = 2;
            this.stateDate.ValueChanged += new UC_State._ValueChange(this.stateBranchCode_ValueChanged);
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
            this.stateCheckNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateCheckNumber.ForDate = false;
            this.stateCheckNumber.ForVariable = true;
            this.stateCheckNumber.Location = new System.Drawing.Point(0, 0);
            this.stateCheckNumber.Name = "stateCheckNumber";
            this.stateCheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateCheckNumber.Size = new System.Drawing.Size(243, 476);
            this.stateCheckNumber.TabIndex = 2;
            this.stateCheckNumber.ValueChanged += new UC_State._ValueChange(this.stateBranchCode_ValueChanged);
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
            this.stateCheckNumber2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateCheckNumber2.ForDate = false;
            this.stateCheckNumber2.ForVariable = true;
            this.stateCheckNumber2.Location = new System.Drawing.Point(0, 0);
            this.stateCheckNumber2.Name = "stateCheckNumber2";
            this.stateCheckNumber2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateCheckNumber2.Size = new System.Drawing.Size(243, 476);
            this.stateCheckNumber2.TabIndex = 2;
            this.stateCheckNumber2.ValueChanged += new UC_State._ValueChange(this.stateBranchCode_ValueChanged);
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
            this.stateDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stateDetail.ForDate = false;
            this.stateDetail.ForVariable = true;
            this.stateDetail.Location = new System.Drawing.Point(0, 0);
            this.stateDetail.Name = "stateDetail";
            this.stateDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateDetail.Size = new System.Drawing.Size(243, 476);
            this.stateDetail.TabIndex = 2;
            this.stateDetail.ValueChanged += new UC_State._ValueChange(this.stateBranchCode_ValueChanged);
            // 
            // tblOthers
            // 
            this.tblOthers.Controls.Add(this.chbOther);
            this.tblOthers.Controls.Add(this.chbBackSlash);
            this.tblOthers.Controls.Add(this.chbSlash);
            this.tblOthers.Controls.Add(this.chbTab);
            this.tblOthers.Controls.Add(this.chbSemiColon);
            this.tblOthers.Controls.Add(this.chbComma);
            this.tblOthers.Controls.Add(this.txtSpliter);
            this.tblOthers.Name = "tblOthers";
            this.tblOthers.Size = new System.Drawing.Size(243, 476);
            this.tblOthers.Text = "جدا كننده";
            // 
            // chbOther
            // 
            this.chbOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbOther.Location = new System.Drawing.Point(176, 126);
            this.chbOther.Name = "chbOther";
            this.chbOther.Properties.Appearance.Options.UseTextOptions = true;
            this.chbOther.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbOther.Properties.Caption = "غيره";
            this.chbOther.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chbOther.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbOther.Properties.RadioGroupIndex = 0;
            this.chbOther.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbOther.Size = new System.Drawing.Size(54, 19);
            this.chbOther.TabIndex = 11;
            this.chbOther.TabStop = false;
            this.chbOther.CheckedChanged += new System.EventHandler(this.chbOther_CheckedChanged);
            // 
            // chbBackSlash
            // 
            this.chbBackSlash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbBackSlash.Location = new System.Drawing.Point(82, 101);
            this.chbBackSlash.Name = "chbBackSlash";
            this.chbBackSlash.Properties.Appearance.Options.UseTextOptions = true;
            this.chbBackSlash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbBackSlash.Properties.Caption = "( \\ ) بك اسلش";
            this.chbBackSlash.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chbBackSlash.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbBackSlash.Properties.RadioGroupIndex = 0;
            this.chbBackSlash.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbBackSlash.Size = new System.Drawing.Size(148, 19);
            this.chbBackSlash.TabIndex = 11;
            this.chbBackSlash.TabStop = false;
            this.chbBackSlash.Tag = "\\";
            this.chbBackSlash.CheckedChanged += new System.EventHandler(this.chbComma_CheckedChanged);
            // 
            // chbSlash
            // 
            this.chbSlash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbSlash.Location = new System.Drawing.Point(82, 76);
            this.chbSlash.Name = "chbSlash";
            this.chbSlash.Properties.Appearance.Options.UseTextOptions = true;
            this.chbSlash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbSlash.Properties.Caption = "( / ) اسلش";
            this.chbSlash.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chbSlash.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbSlash.Properties.RadioGroupIndex = 0;
            this.chbSlash.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbSlash.Size = new System.Drawing.Size(148, 19);
            this.chbSlash.TabIndex = 11;
            this.chbSlash.TabStop = false;
            this.chbSlash.Tag = "/";
            this.chbSlash.CheckedChanged += new System.EventHandler(this.chbComma_CheckedChanged);
            // 
            // chbTab
            // 
            this.chbTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbTab.Location = new System.Drawing.Point(82, 53);
            this.chbTab.Name = "chbTab";
            this.chbTab.Properties.Appearance.Options.UseTextOptions = true;
            this.chbTab.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbTab.Properties.Caption = "( Tab ) تب";
            this.chbTab.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chbTab.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbTab.Properties.RadioGroupIndex = 0;
            this.chbTab.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbTab.Size = new System.Drawing.Size(148, 19);
            this.chbTab.TabIndex = 11;
            this.chbTab.TabStop = false;
            this.chbTab.Tag = "\\t";
            this.chbTab.CheckedChanged += new System.EventHandler(this.chbComma_CheckedChanged);
            // 
            // chbSemiColon
            // 
            this.chbSemiColon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbSemiColon.Location = new System.Drawing.Point(82, 28);
            this.chbSemiColon.Name = "chbSemiColon";
            this.chbSemiColon.Properties.Appearance.Options.UseTextOptions = true;
            this.chbSemiColon.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbSemiColon.Properties.Caption = "( ; ) سمي كالن";
            this.chbSemiColon.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chbSemiColon.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbSemiColon.Properties.RadioGroupIndex = 0;
            this.chbSemiColon.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbSemiColon.Size = new System.Drawing.Size(148, 19);
            this.chbSemiColon.TabIndex = 11;
            this.chbSemiColon.TabStop = false;
            this.chbSemiColon.Tag = ";";
            this.chbSemiColon.CheckedChanged += new System.EventHandler(this.chbComma_CheckedChanged);
            // 
            // chbComma
            // 
            this.chbComma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbComma.EditValue = true;
            this.chbComma.Location = new System.Drawing.Point(82, 3);
            this.chbComma.Name = "chbComma";
            this.chbComma.Properties.Appearance.Options.UseTextOptions = true;
            this.chbComma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbComma.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbComma.Properties.Caption = "کاما ( , )";
            this.chbComma.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chbComma.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbComma.Properties.RadioGroupIndex = 0;
            this.chbComma.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbComma.Size = new System.Drawing.Size(148, 19);
            this.chbComma.TabIndex = 11;
            this.chbComma.Tag = ",";
            this.chbComma.CheckedChanged += new System.EventHandler(this.chbComma_CheckedChanged);
            // 
            // UC_Variable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UC_Variable";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(360, 483);
            this.Load += new System.EventHandler(this.UC_Variable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSpliter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbpBranckCode.ResumeLayout(false);
            this.tbpOperationCode.ResumeLayout(false);
            this.tbpDate.ResumeLayout(false);
            this.tbpCheckNumber.ResumeLayout(false);
            this.tbpCheckNumber2.ResumeLayout(false);
            this.tbpBed.ResumeLayout(false);
            this.tbpDetail.ResumeLayout(false);
            this.tblOthers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbBackSlash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSlash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSemiColon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbComma.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private UC_State stateBranchCode;
        private DevExpress.XtraEditors.TextEdit txtSpliter;
        private UC_BedState stateBed;
        private DevExpress.XtraTab.XtraTabPage tbpBranckCode;
        private DevExpress.XtraTab.XtraTabPage tbpOperationCode;
        private DevExpress.XtraTab.XtraTabPage tbpDate;
        private DevExpress.XtraTab.XtraTabPage tbpCheckNumber;
        private DevExpress.XtraTab.XtraTabPage tbpCheckNumber2;
        private DevExpress.XtraTab.XtraTabPage tbpBed;
        private DevExpress.XtraTab.XtraTabPage tbpDetail;
        private UC_State stateDetail;
        private UC_State stateCheckNumber2;
        private UC_State stateCheckNumber;
        private UC_State stateDate;
        private UC_State stateOperationCode;
        private DevExpress.XtraTab.XtraTabPage tblOthers;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.CheckEdit chbOther;
        private DevExpress.XtraEditors.CheckEdit chbTab;
        private DevExpress.XtraEditors.CheckEdit chbSemiColon;
        private DevExpress.XtraEditors.CheckEdit chbComma;
        private DevExpress.XtraEditors.CheckEdit chbBackSlash;
        private DevExpress.XtraEditors.CheckEdit chbSlash;
    }
}
