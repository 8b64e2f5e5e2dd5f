namespace RATES.UI.CRDT.Forms
{
    partial class frmGetDoubleDataIncome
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
            this.txtData1 = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.txtData2 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.incomeCode1 = new RATES.UI.CRDT.Controls.IncomeCode();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtData1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.incomeCode1);
            this.pnlBase.Controls.Add(this.checkEdit1);
            this.pnlBase.Controls.Add(this.btnCancel);
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Controls.Add(this.lblTitle1);
            this.pnlBase.Controls.Add(this.txtData1);
            this.pnlBase.Controls.Add(this.lblTitle2);
            this.pnlBase.Controls.Add(this.txtData2);
            this.pnlBase.Size = new System.Drawing.Size(449, 269);
            // 
            // txtData1
            // 
            this.txtData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtData1.EnterMoveNextControl = true;
            this.txtData1.Location = new System.Drawing.Point(6, 48);
            this.txtData1.Name = "txtData1";
            this.txtData1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtData1.Properties.Appearance.Options.UseFont = true;
            this.txtData1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtData1.Size = new System.Drawing.Size(429, 21);
            this.txtData1.TabIndex = 1;
            this.txtData1.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(6, 231);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(100, 231);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTitle1
            // 
            this.lblTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle1.Location = new System.Drawing.Point(6, 10);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(432, 23);
            this.lblTitle1.TabIndex = 0;
            this.lblTitle1.Text = "متن";
            this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle2
            // 
            this.lblTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle2.Location = new System.Drawing.Point(3, 74);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(436, 23);
            this.lblTitle2.TabIndex = 2;
            this.lblTitle2.Text = "متن";
            this.lblTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtData2
            // 
            this.txtData2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtData2.EnterMoveNextControl = true;
            this.txtData2.Location = new System.Drawing.Point(6, 100);
            this.txtData2.Name = "txtData2";
            this.txtData2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtData2.Properties.Appearance.Options.UseFont = true;
            this.txtData2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtData2.Size = new System.Drawing.Size(429, 21);
            this.txtData2.TabIndex = 3;
            this.txtData2.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(196, 226);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Properties.Caption = "ايجاد کد خودکار";
            this.checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEdit1.Size = new System.Drawing.Size(240, 22);
            this.checkEdit1.TabIndex = 4;
            this.checkEdit1.Visible = false;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // incomeCode1
            // 
            this.incomeCode1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.incomeCode1.Appearance.Options.UseFont = true;
            this.incomeCode1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.incomeCode1.Cursor = System.Windows.Forms.Cursors.Default;
            this.incomeCode1.LableText = "";
            this.incomeCode1.Location = new System.Drawing.Point(6, 146);
            this.incomeCode1.MessageCode = "IncomeCode";
            this.incomeCode1.Name = "incomeCode1";
            this.incomeCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.incomeCode1.Size = new System.Drawing.Size(429, 74);
            this.incomeCode1.TabIndex = 7;
            // 
            // frmGetDoubleDataIncome
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 269);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGetDoubleDataIncome";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmGetData_Load);
            this.Shown += new System.EventHandler(this.frmGetDoubleDataIncome_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtData1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit txtData1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Label lblTitle2;
        private DevExpress.XtraEditors.TextEdit txtData2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private RATES.UI.CRDT.Controls.IncomeCode incomeCode1;
    }
}
