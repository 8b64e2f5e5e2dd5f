namespace TORRITRA.UI.STM.Forms
{
    partial class frmQuantityUnits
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuantityUnits));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirm = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imgListBase = new System.Windows.Forms.ImageList(this.components);
            this.tblUnit = new System.Windows.Forms.TableLayoutPanel();
            this.lblConvert3 = new DevExpress.XtraEditors.LabelControl();
            this.lblConvert2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit1 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit3 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit2 = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity3 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtQuantity1 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtQuantity2 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tblUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tblUnit);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(498, 192);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnConfirm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 166);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(498, 26);
            this.panelControl1.TabIndex = 1;
            // 
            // btnConfirm
            // 
            this.btnConfirm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConfirm.ImageIndex = 1;
            this.btnConfirm.ImageList = this.imgListBase;
            this.btnConfirm.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnConfirm.Location = new System.Drawing.Point(4, 3);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(82, 20);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "تاييد";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListBase.Images.SetKeyName(0, "Entekhab.png");
            this.imgListBase.Images.SetKeyName(1, "Taeed.png");
            // 
            // tblUnit
            // 
            this.tblUnit.ColumnCount = 2;
            this.tblUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tblUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUnit.Controls.Add(this.lblConvert3, 1, 5);
            this.tblUnit.Controls.Add(this.lblConvert2, 1, 3);
            this.tblUnit.Controls.Add(this.lblUnit1, 0, 0);
            this.tblUnit.Controls.Add(this.lblUnit3, 0, 4);
            this.tblUnit.Controls.Add(this.lblUnit2, 0, 2);
            this.tblUnit.Controls.Add(this.txtQuantity3, 1, 4);
            this.tblUnit.Controls.Add(this.txtQuantity1, 1, 0);
            this.tblUnit.Controls.Add(this.txtQuantity2, 1, 2);
            this.tblUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblUnit.Location = new System.Drawing.Point(0, 0);
            this.tblUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tblUnit.Name = "tblUnit";
            this.tblUnit.RowCount = 7;
            this.tblUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tblUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tblUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tblUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tblUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tblUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tblUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUnit.Size = new System.Drawing.Size(498, 166);
            this.tblUnit.TabIndex = 0;
            // 
            // lblConvert3
            // 
            this.lblConvert3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblConvert3.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblConvert3.Appearance.Options.UseFont = true;
            this.lblConvert3.Appearance.Options.UseForeColor = true;
            this.lblConvert3.Appearance.Options.UseTextOptions = true;
            this.lblConvert3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblConvert3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblConvert3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConvert3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConvert3.Location = new System.Drawing.Point(3, 108);
            this.lblConvert3.Name = "lblConvert3";
            this.lblConvert3.Size = new System.Drawing.Size(417, 15);
            this.lblConvert3.TabIndex = 7;
            // 
            // lblConvert2
            // 
            this.lblConvert2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblConvert2.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblConvert2.Appearance.Options.UseFont = true;
            this.lblConvert2.Appearance.Options.UseForeColor = true;
            this.lblConvert2.Appearance.Options.UseTextOptions = true;
            this.lblConvert2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblConvert2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblConvert2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConvert2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConvert2.Location = new System.Drawing.Point(3, 66);
            this.lblConvert2.Name = "lblConvert2";
            this.lblConvert2.Size = new System.Drawing.Size(417, 15);
            this.lblConvert2.TabIndex = 4;
            // 
            // lblUnit1
            // 
            this.lblUnit1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUnit1.Appearance.Options.UseFont = true;
            this.lblUnit1.Appearance.Options.UseTextOptions = true;
            this.lblUnit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUnit1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUnit1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit1.Location = new System.Drawing.Point(426, 3);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(69, 15);
            this.lblUnit1.TabIndex = 0;
            this.lblUnit1.Text = "واحد اصلي:";
            // 
            // lblUnit3
            // 
            this.lblUnit3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUnit3.Appearance.Options.UseFont = true;
            this.lblUnit3.Appearance.Options.UseTextOptions = true;
            this.lblUnit3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUnit3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUnit3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit3.Location = new System.Drawing.Point(426, 87);
            this.lblUnit3.Name = "lblUnit3";
            this.lblUnit3.Size = new System.Drawing.Size(69, 15);
            this.lblUnit3.TabIndex = 5;
            this.lblUnit3.Text = "واحد 3:";
            // 
            // lblUnit2
            // 
            this.lblUnit2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUnit2.Appearance.Options.UseFont = true;
            this.lblUnit2.Appearance.Options.UseTextOptions = true;
            this.lblUnit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUnit2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUnit2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit2.Location = new System.Drawing.Point(426, 45);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(69, 15);
            this.lblUnit2.TabIndex = 2;
            this.lblUnit2.Text = "واحد 2:";
            // 
            // txtQuantity3
            // 
            this.txtQuantity3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantity3.EditValue = "0";
            this.txtQuantity3.EnterMoveNextControl = true;
            this.txtQuantity3.Location = new System.Drawing.Point(3, 86);
            this.txtQuantity3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtQuantity3.Name = "txtQuantity3";
            this.txtQuantity3.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtQuantity3.Properties.Appearance.Options.UseFont = true;
            this.txtQuantity3.Properties.Mask.EditMask = "([0-9]{1,18})(\\.[0-9]{0,5})?";
            this.txtQuantity3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQuantity3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQuantity3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantity3.Size = new System.Drawing.Size(417, 21);
            this.txtQuantity3.TabIndex = 6;
            this.txtQuantity3.TextChanged += new System.EventHandler(this.txtQuantity3_TextChanged);
            this.txtQuantity3.Enter += new System.EventHandler(this.txtQuantityAll_Enter);
            // 
            // txtQuantity1
            // 
            this.txtQuantity1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantity1.EditValue = "0";
            this.txtQuantity1.EnterMoveNextControl = true;
            this.txtQuantity1.Location = new System.Drawing.Point(3, 2);
            this.txtQuantity1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtQuantity1.Name = "txtQuantity1";
            this.txtQuantity1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtQuantity1.Properties.Appearance.Options.UseFont = true;
            this.txtQuantity1.Properties.Mask.EditMask = "(\\d{1,18})(\\.[0-9]{0,5})?";
            this.txtQuantity1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQuantity1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQuantity1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantity1.Size = new System.Drawing.Size(417, 21);
            this.txtQuantity1.TabIndex = 1;
            this.txtQuantity1.TextChanged += new System.EventHandler(this.txtQuantity1_TextChanged);
            this.txtQuantity1.Enter += new System.EventHandler(this.txtQuantityAll_Enter);
            // 
            // txtQuantity2
            // 
            this.txtQuantity2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantity2.EditValue = "0";
            this.txtQuantity2.EnterMoveNextControl = true;
            this.txtQuantity2.Location = new System.Drawing.Point(3, 44);
            this.txtQuantity2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtQuantity2.Name = "txtQuantity2";
            this.txtQuantity2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtQuantity2.Properties.Appearance.Options.UseFont = true;
            this.txtQuantity2.Properties.Mask.EditMask = "(\\d{1,18})(\\.[0-9]{0,5})?";
            this.txtQuantity2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQuantity2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQuantity2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantity2.Size = new System.Drawing.Size(417, 21);
            this.txtQuantity2.TabIndex = 3;
            this.txtQuantity2.TextChanged += new System.EventHandler(this.txtQuantity2_TextChanged);
            this.txtQuantity2.Enter += new System.EventHandler(this.txtQuantityAll_Enter);
            // 
            // frmQuantityUnits
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 192);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MessageCode = "frmUnitCount";
            this.MinimizeBox = false;
            this.Name = "frmQuantityUnits";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "واحد سنجش و تعداد";
            this.Load += new System.EventHandler(this.frmUnitCount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tblUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfirm;
        private System.Windows.Forms.TableLayoutPanel tblUnit;
        private DevExpress.XtraEditors.LabelControl lblConvert2;
        private DevExpress.XtraEditors.LabelControl lblConvert3;
        private DevExpress.XtraEditors.LabelControl lblUnit1;
        private DevExpress.XtraEditors.LabelControl lblUnit2;
        private DevExpress.XtraEditors.LabelControl lblUnit3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtQuantity1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtQuantity2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtQuantity3;
        private System.Windows.Forms.ImageList imgListBase;
    }
}
