namespace RATES.UI.STK.Controls
{
    partial class UC_STK_T2MMultiSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_T2MMultiSelector));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnT2m = new DevExpress.XtraEditors.ButtonEdit();
            this.chT2m = new DevExpress.XtraEditors.CheckEdit();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnT2m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chT2m.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox2);
            this.pnlBase.Size = new System.Drawing.Size(207, 51);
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(207, 50);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "منبع:";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel4.Controls.Add(this.btnT2m, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.chT2m, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnDel, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(201, 29);
            this.tableLayoutPanel4.TabIndex = 27;
            // 
            // btnT2m
            // 
            this.btnT2m.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnT2m.EditValue = "";
            this.btnT2m.Enabled = false;
            this.btnT2m.EnterMoveNextControl = true;
            this.btnT2m.Location = new System.Drawing.Point(30, 3);
            this.btnT2m.Name = "btnT2m";
            this.btnT2m.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnT2m.Properties.Appearance.Options.UseBackColor = true;
            this.btnT2m.Properties.Appearance.Options.UseTextOptions = true;
            this.btnT2m.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnT2m.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnT2m.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.btnT2m.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.btnT2m.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnT2m.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnT2m.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnT2m.Size = new System.Drawing.Size(110, 20);
            this.btnT2m.TabIndex = 3;
            // 
            // chT2m
            // 
            this.chT2m.Dock = System.Windows.Forms.DockStyle.Left;
            this.chT2m.Location = new System.Drawing.Point(146, 3);
            this.chT2m.Name = "chT2m";
            this.chT2m.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chT2m.Properties.Appearance.Options.UseFont = true;
            this.chT2m.Properties.Appearance.Options.UseTextOptions = true;
            this.chT2m.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chT2m.Properties.AutoHeight = false;
            this.chT2m.Properties.Caption = "فعال";
            this.chT2m.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chT2m.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chT2m.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chT2m.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chT2m.Size = new System.Drawing.Size(52, 23);
            this.chT2m.TabIndex = 2;
            this.chT2m.ToolTip = "در خروجی نمایش داده شود؟";
            this.chT2m.CheckedChanged += new System.EventHandler(this.chT2m_CheckedChanged);
            // 
            // btnDel
            // 
            this.btnDel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDel.Image = global::RATES.UI.STK.Properties.Resources.Delete_1616;
            this.btnDel.ImageList = this.imgListBase;
            this.btnDel.Location = new System.Drawing.Point(3, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(21, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // UC_STK_T2MMultiSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_STK_T2MMultiSelector";
            this.Size = new System.Drawing.Size(207, 51);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnT2m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chT2m.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public DevExpress.XtraEditors.ButtonEdit btnT2m;
        public DevExpress.XtraEditors.CheckEdit chT2m;
        public DevExpress.XtraEditors.SimpleButton btnDel;
    }
}
