namespace RATES.UI.STK.Controls
{
    partial class UC_STK_ArticlesValuesForExport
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_ArticlesValuesForExport));
            this.txtImport = new DevExpress.XtraEditors.TextEdit();
            this.tblData = new System.Windows.Forms.TableLayoutPanel();
            this.lbl = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtExport = new DevExpress.XtraEditors.TextEdit();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblLine0 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtActive = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tblCurrentData = new System.Windows.Forms.TableLayoutPanel();
            this.txtCurrent = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblLine3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRemains = new DevExpress.XtraEditors.TextEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImport.Properties)).BeginInit();
            this.tblData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActive.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tblCurrentData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemains.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(188, 197);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // txtImport
            // 
            this.txtImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImport.EditValue = "0";
            this.txtImport.Enabled = false;
            this.txtImport.Location = new System.Drawing.Point(3, 38);
            this.txtImport.Name = "txtImport";
            this.txtImport.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtImport.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImport.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtImport.Properties.Appearance.Options.UseBackColor = true;
            this.txtImport.Properties.Appearance.Options.UseFont = true;
            this.txtImport.Properties.Appearance.Options.UseForeColor = true;
            this.txtImport.Properties.Appearance.Options.UseTextOptions = true;
            this.txtImport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtImport.Properties.AppearanceDisabled.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtImport.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtImport.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtImport.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtImport.Properties.ReadOnly = true;
            this.txtImport.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtImport.Size = new System.Drawing.Size(118, 21);
            this.txtImport.TabIndex = 0;
            // 
            // tblData
            // 
            this.tblData.ColumnCount = 2;
            this.tblData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tblData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblData.Controls.Add(this.txtImport, 1, 2);
            this.tblData.Controls.Add(this.lbl, 0, 2);
            this.tblData.Controls.Add(this.label5, 0, 3);
            this.tblData.Controls.Add(this.txtExport, 1, 3);
            this.tblData.Controls.Add(this.lblLine1, 0, 1);
            this.tblData.Controls.Add(this.lblLine0, 1, 1);
            this.tblData.Controls.Add(this.label2, 0, 0);
            this.tblData.Controls.Add(this.txtActive, 1, 0);
            this.tblData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblData.Location = new System.Drawing.Point(3, 37);
            this.tblData.Name = "tblData";
            this.tblData.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tblData.RowCount = 4;
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblData.Size = new System.Drawing.Size(182, 89);
            this.tblData.TabIndex = 1;
            this.tblData.EnabledChanged += new System.EventHandler(this.tblData_EnabledChanged);
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl.Location = new System.Drawing.Point(127, 35);
            this.lbl.Name = "lbl";
            this.lbl.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lbl.Size = new System.Drawing.Size(52, 26);
            this.lbl.TabIndex = 1;
            this.lbl.Text = "رسيد:";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(127, 61);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label5.Size = new System.Drawing.Size(52, 28);
            this.label5.TabIndex = 3;
            this.label5.Text = "حواله:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtExport
            // 
            this.txtExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExport.EditValue = "0";
            this.txtExport.Enabled = false;
            this.txtExport.Location = new System.Drawing.Point(3, 64);
            this.txtExport.Name = "txtExport";
            this.txtExport.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtExport.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExport.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtExport.Properties.Appearance.Options.UseBackColor = true;
            this.txtExport.Properties.Appearance.Options.UseFont = true;
            this.txtExport.Properties.Appearance.Options.UseForeColor = true;
            this.txtExport.Properties.Appearance.Options.UseTextOptions = true;
            this.txtExport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtExport.Properties.AppearanceDisabled.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtExport.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtExport.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtExport.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtExport.Properties.ReadOnly = true;
            this.txtExport.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtExport.Size = new System.Drawing.Size(118, 21);
            this.txtExport.TabIndex = 2;
            // 
            // lblLine1
            // 
            this.lblLine1.BackColor = System.Drawing.Color.Green;
            this.lblLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLine1.Font = new System.Drawing.Font("RAFont3TAH", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLine1.Location = new System.Drawing.Point(124, 32);
            this.lblLine1.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(58, 3);
            this.lblLine1.TabIndex = 7;
            // 
            // lblLine0
            // 
            this.lblLine0.BackColor = System.Drawing.Color.Green;
            this.lblLine0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLine0.Font = new System.Drawing.Font("RAFont3TAH", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLine0.Location = new System.Drawing.Point(0, 32);
            this.lblLine0.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine0.Name = "lblLine0";
            this.lblLine0.Size = new System.Drawing.Size(124, 3);
            this.lblLine0.TabIndex = 6;
            this.lblLine0.BackColorChanged += new System.EventHandler(this.lblLine0_BackColorChanged);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(127, 5);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label2.Size = new System.Drawing.Size(52, 27);
            this.label2.TabIndex = 5;
            this.label2.Text = "موجودي:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtActive
            // 
            this.txtActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActive.EditValue = "0";
            this.txtActive.Enabled = false;
            this.txtActive.Location = new System.Drawing.Point(3, 8);
            this.txtActive.Name = "txtActive";
            this.txtActive.Properties.Appearance.BackColor = System.Drawing.Color.LightCoral;
            this.txtActive.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActive.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtActive.Properties.Appearance.Options.UseBackColor = true;
            this.txtActive.Properties.Appearance.Options.UseFont = true;
            this.txtActive.Properties.Appearance.Options.UseForeColor = true;
            this.txtActive.Properties.Appearance.Options.UseTextOptions = true;
            this.txtActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtActive.Properties.AppearanceDisabled.Font = new System.Drawing.Font("RAFont3TAH", 9.75F);
            this.txtActive.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtActive.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtActive.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtActive.Properties.ReadOnly = true;
            this.txtActive.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtActive.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtActive.Size = new System.Drawing.Size(118, 22);
            this.txtActive.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tblData);
            this.groupBox1.Controls.Add(this.tblCurrentData);
            this.groupBox1.Controls.Add(this.chkActive);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(188, 197);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سيستم بررسي وضعيت کالا";
            // 
            // tblCurrentData
            // 
            this.tblCurrentData.ColumnCount = 2;
            this.tblCurrentData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tblCurrentData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCurrentData.Controls.Add(this.txtCurrent, 1, 1);
            this.tblCurrentData.Controls.Add(this.label1, 0, 1);
            this.tblCurrentData.Controls.Add(this.lblLine2, 0, 2);
            this.tblCurrentData.Controls.Add(this.lblLine3, 1, 2);
            this.tblCurrentData.Controls.Add(this.label7, 0, 3);
            this.tblCurrentData.Controls.Add(this.txtRemains, 1, 3);
            this.tblCurrentData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblCurrentData.Location = new System.Drawing.Point(3, 126);
            this.tblCurrentData.Name = "tblCurrentData";
            this.tblCurrentData.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tblCurrentData.RowCount = 4;
            this.tblCurrentData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tblCurrentData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblCurrentData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tblCurrentData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblCurrentData.Size = new System.Drawing.Size(182, 68);
            this.tblCurrentData.TabIndex = 2;
            // 
            // txtCurrent
            // 
            this.txtCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrent.EditValue = "0";
            this.txtCurrent.Enabled = false;
            this.txtCurrent.Location = new System.Drawing.Point(3, 15);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCurrent.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrent.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtCurrent.Properties.Appearance.Options.UseBackColor = true;
            this.txtCurrent.Properties.Appearance.Options.UseFont = true;
            this.txtCurrent.Properties.Appearance.Options.UseForeColor = true;
            this.txtCurrent.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurrent.Properties.AppearanceDisabled.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtCurrent.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtCurrent.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCurrent.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrent.Properties.ReadOnly = true;
            this.txtCurrent.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCurrent.Size = new System.Drawing.Size(118, 21);
            this.txtCurrent.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(127, 12);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label1.Size = new System.Drawing.Size(52, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "جاري:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLine2
            // 
            this.lblLine2.BackColor = System.Drawing.Color.Green;
            this.lblLine2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLine2.Font = new System.Drawing.Font("RAFont3TAH", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLine2.Location = new System.Drawing.Point(124, 38);
            this.lblLine2.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(58, 3);
            this.lblLine2.TabIndex = 7;
            // 
            // lblLine3
            // 
            this.lblLine3.BackColor = System.Drawing.Color.Green;
            this.lblLine3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLine3.Font = new System.Drawing.Font("RAFont3TAH", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLine3.Location = new System.Drawing.Point(0, 38);
            this.lblLine3.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine3.Name = "lblLine3";
            this.lblLine3.Size = new System.Drawing.Size(124, 3);
            this.lblLine3.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(127, 41);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label7.Size = new System.Drawing.Size(52, 27);
            this.label7.TabIndex = 5;
            this.label7.Text = "مانده:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRemains
            // 
            this.txtRemains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemains.EditValue = "0";
            this.txtRemains.Enabled = false;
            this.txtRemains.Location = new System.Drawing.Point(3, 44);
            this.txtRemains.Name = "txtRemains";
            this.txtRemains.Properties.Appearance.BackColor = System.Drawing.Color.LightCoral;
            this.txtRemains.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemains.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtRemains.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemains.Properties.Appearance.Options.UseFont = true;
            this.txtRemains.Properties.Appearance.Options.UseForeColor = true;
            this.txtRemains.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRemains.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRemains.Properties.AppearanceDisabled.Font = new System.Drawing.Font("RAFont3TAH", 9.75F);
            this.txtRemains.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtRemains.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRemains.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRemains.Properties.ReadOnly = true;
            this.txtRemains.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRemains.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemains.Size = new System.Drawing.Size(118, 22);
            this.txtRemains.TabIndex = 4;
            // 
            // chkActive
            // 
            this.chkActive.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkActive.Location = new System.Drawing.Point(3, 15);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Appearance.Options.UseTextOptions = true;
            this.chkActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkActive.Properties.Caption = "فعال باشد";
            this.chkActive.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkActive.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkActive.Size = new System.Drawing.Size(182, 22);
            this.chkActive.TabIndex = 0;
            this.chkActive.ToolTip = "فعال بودن اين سيستم سرعت شما را در ورود اطلاعات کاهش خواهد داد.";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // UC_STK_ArticlesValuesForExport
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.IsSimpleControl = true;
            this.Name = "UC_STK_ArticlesValuesForExport";
            this.Size = new System.Drawing.Size(188, 197);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtImport.Properties)).EndInit();
            this.tblData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActive.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tblCurrentData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblData;
        private DevExpress.XtraEditors.TextEdit txtImport;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtActive;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtExport;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.Label lblLine0;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private System.Windows.Forms.TableLayoutPanel tblCurrentData;
        private DevExpress.XtraEditors.TextEdit txtCurrent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.Label lblLine3;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtRemains;
    }
}
