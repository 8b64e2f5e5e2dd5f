namespace TORRITRA.UI.ACC.Controls
{
    partial class UC_ACC_SumOfSelectedRowsData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_SumOfSelectedRowsData));
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSUMBes = new DevExpress.XtraEditors.TextEdit();
            this.lblRemind = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSUMBed = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.chkDoEditForAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnDocExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblSUMBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSUMBed.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoEditForAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(660, 55);
            // 
            // imgListBase
            // 
            this.imgListBase.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListBase.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListBase.ImageStream = null;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("TKFONT_BCN", 10.8F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(629, 4);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnClose.MaximumSize = new System.Drawing.Size(25, 21);
            this.btnClose.MinimumSize = new System.Drawing.Size(25, 21);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(2, 1, 1, 0);
            this.btnClose.Size = new System.Drawing.Size(25, 21);
            this.btnClose.TabIndex = 0;
            this.btnClose.ToolTip = "بستن این ابزار";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "TurnOff2.png");
            this.imageList1.Images.SetKeyName(1, "Tartibi.png");
            this.imageList1.Images.SetKeyName(2, "Xls.png");
            this.imageList1.Images.SetKeyName(3, "Doc2Xls.png");
            this.imageList1.Images.SetKeyName(4, "Xls_22.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("RAFONT4_BN", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(463, 2);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 24);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "اختلاف:";
            this.labelControl1.MouseEnter += new System.EventHandler(this.lblRemind_MouseEnter);
            this.labelControl1.MouseLeave += new System.EventHandler(this.lblRemind_MouseLeave);
            // 
            // btnExcel
            // 
            this.btnExcel.Appearance.Font = new System.Drawing.Font("TKFONT_BCN", 10.8F);
            this.btnExcel.Appearance.Options.UseFont = true;
            this.btnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExcel.ImageIndex = 4;
            this.btnExcel.ImageList = this.imageList1;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(631, 2);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.MaximumSize = new System.Drawing.Size(25, 21);
            this.btnExcel.MinimumSize = new System.Drawing.Size(25, 21);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.btnExcel.Size = new System.Drawing.Size(25, 21);
            this.btnExcel.TabIndex = 0;
            this.btnExcel.ToolTip = "خروجي اکسل از اطلاعات انتخاب شده";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("TKFONT_BCN", 10.8F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.ImageIndex = 1;
            this.btnPrint.ImageList = this.imageList1;
            this.btnPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(569, 2);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.MaximumSize = new System.Drawing.Size(25, 21);
            this.btnPrint.MinimumSize = new System.Drawing.Size(25, 21);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.btnPrint.Size = new System.Drawing.Size(25, 21);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.ToolTip = "چاپ رديف\u200Fهای انتخابي";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("RAFONT4_BN", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(176, 2);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(109, 23);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "مجموع بستانکار:";
            this.labelControl2.ToolTip = "مجموع مانده بستانکار:";
            this.labelControl2.MouseEnter += new System.EventHandler(this.lblSUMBes_MouseEnter);
            this.labelControl2.MouseLeave += new System.EventHandler(this.lblSUMBes_MouseLeave);
            // 
            // lblSUMBes
            // 
            this.lblSUMBes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSUMBes.EditValue = "123456789";
            this.lblSUMBes.Location = new System.Drawing.Point(3, 2);
            this.lblSUMBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSUMBes.Name = "lblSUMBes";
            this.lblSUMBes.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 12F);
            this.lblSUMBes.Properties.Appearance.Options.UseFont = true;
            this.lblSUMBes.Properties.Appearance.Options.UseTextOptions = true;
            this.lblSUMBes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSUMBes.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSUMBes.Properties.ReadOnly = true;
            this.lblSUMBes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSUMBes.Size = new System.Drawing.Size(167, 26);
            this.lblSUMBes.TabIndex = 6;
            this.lblSUMBes.MouseEnter += new System.EventHandler(this.lblSUMBes_MouseEnter);
            this.lblSUMBes.MouseLeave += new System.EventHandler(this.lblSUMBes_MouseLeave);
            // 
            // lblRemind
            // 
            this.lblRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemind.EditValue = "123456789";
            this.lblRemind.Location = new System.Drawing.Point(128, 2);
            this.lblRemind.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRemind.Properties.Appearance.Options.UseFont = true;
            this.lblRemind.Properties.Appearance.Options.UseTextOptions = true;
            this.lblRemind.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRemind.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRemind.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblRemind.Properties.ReadOnly = true;
            this.lblRemind.Properties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemind.Size = new System.Drawing.Size(329, 26);
            this.lblRemind.TabIndex = 2;
            this.lblRemind.MouseEnter += new System.EventHandler(this.lblRemind_MouseEnter);
            this.lblRemind.MouseLeave += new System.EventHandler(this.lblRemind_MouseLeave);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("RAFONT4_BN", 11F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(463, 2);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 23);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "مجموع بدهکار:";
            this.labelControl3.ToolTip = "مجموع مانده بدهکار:";
            this.labelControl3.MouseEnter += new System.EventHandler(this.lblSUMBed_MouseEnter);
            this.labelControl3.MouseLeave += new System.EventHandler(this.lblSUMBed_MouseLeave);
            // 
            // lblSUMBed
            // 
            this.lblSUMBed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSUMBed.EditValue = "123456789";
            this.lblSUMBed.Location = new System.Drawing.Point(291, 2);
            this.lblSUMBed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSUMBed.Name = "lblSUMBed";
            this.lblSUMBed.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 12F);
            this.lblSUMBed.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSUMBed.Properties.Appearance.Options.UseFont = true;
            this.lblSUMBed.Properties.Appearance.Options.UseForeColor = true;
            this.lblSUMBed.Properties.Appearance.Options.UseTextOptions = true;
            this.lblSUMBed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSUMBed.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSUMBed.Properties.ReadOnly = true;
            this.lblSUMBed.Properties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSUMBed.Size = new System.Drawing.Size(166, 26);
            this.lblSUMBed.TabIndex = 4;
            this.lblSUMBed.MouseEnter += new System.EventHandler(this.lblSUMBed_MouseEnter);
            this.lblSUMBed.MouseLeave += new System.EventHandler(this.lblSUMBed_MouseLeave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(660, 55);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnDocExcel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnExcel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSUMBes, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSUMBed, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnPrint, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(660, 27);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.82609F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.17391F));
            this.tableLayoutPanel3.Controls.Add(this.lblRemind, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl1, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkDoEditForAll, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnClose, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 27);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(660, 28);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // chkDoEditForAll
            // 
            this.chkDoEditForAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDoEditForAll.Location = new System.Drawing.Point(3, 2);
            this.chkDoEditForAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDoEditForAll.Name = "chkDoEditForAll";
            this.chkDoEditForAll.Properties.Caption = "تغيير گروهی";
            this.chkDoEditForAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.chkDoEditForAll.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDoEditForAll.Properties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDoEditForAll.Size = new System.Drawing.Size(103, 22);
            this.chkDoEditForAll.TabIndex = 3;
            this.chkDoEditForAll.ToolTip = "تغیيرات بعدی روی تمام رديف\u200C\u200Fهای انتخاب شده اعمال شود";
            // 
            // btnDocExcel
            // 
            this.btnDocExcel.Appearance.Font = new System.Drawing.Font("TKFONT_BCN", 10.8F);
            this.btnDocExcel.Appearance.Options.UseFont = true;
            this.btnDocExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDocExcel.ImageIndex = 3;
            this.btnDocExcel.ImageList = this.imageList1;
            this.btnDocExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDocExcel.Location = new System.Drawing.Point(599, 2);
            this.btnDocExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDocExcel.MaximumSize = new System.Drawing.Size(25, 21);
            this.btnDocExcel.MinimumSize = new System.Drawing.Size(25, 21);
            this.btnDocExcel.Name = "btnDocExcel";
            this.btnDocExcel.Padding = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.btnDocExcel.Size = new System.Drawing.Size(25, 21);
            this.btnDocExcel.TabIndex = 1;
            this.btnDocExcel.ToolTip = "خروجی اکسل با فرمت استاندارد سند، از اطلاعات انتخاب شده";
            this.btnDocExcel.Click += new System.EventHandler(this.btnDocExcel_Click);
            // 
            // UC_ACC_SumOfSelectedRowsData
            // 
            this.Appearance.Font = new System.Drawing.Font("TKFONT_BCN", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.IsSimpleControl = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UC_ACC_SumOfSelectedRowsData";
            this.Size = new System.Drawing.Size(660, 55);
            this.Load += new System.EventHandler(this.UC_ACC_SumOfSelectedRowsData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblSUMBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSUMBed.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDoEditForAll.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit lblSUMBes;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit lblSUMBed;
        private DevExpress.XtraEditors.TextEdit lblRemind;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.CheckEdit chkDoEditForAll;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton btnDocExcel;
    }
}
