namespace RATES.UI.ACC.RPT.Controls
{
    partial class UC_ACC_CodeControlResult
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_CodeControlResult));
            this.chkOK = new DevExpress.XtraEditors.CheckEdit();
            this.chkN = new DevExpress.XtraEditors.CheckEdit();
            this.chkmn = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkmn.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(211, 26);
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
            // chkOK
            // 
            this.chkOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOK.EditValue = true;
            this.chkOK.Location = new System.Drawing.Point(144, 3);
            this.chkOK.Name = "chkOK";
            this.chkOK.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOK.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOK.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOK.Properties.Caption = "تاييد";
            this.chkOK.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkOK.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOK.Properties.RadioGroupIndex = 0;
            this.chkOK.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOK.Size = new System.Drawing.Size(64, 22);
            this.chkOK.TabIndex = 0;
            // 
            // chkN
            // 
            this.chkN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkN.Location = new System.Drawing.Point(74, 3);
            this.chkN.Name = "chkN";
            this.chkN.Properties.Appearance.Options.UseTextOptions = true;
            this.chkN.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkN.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkN.Properties.Caption = "اشکال";
            this.chkN.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkN.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkN.Properties.RadioGroupIndex = 0;
            this.chkN.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkN.Size = new System.Drawing.Size(64, 22);
            this.chkN.TabIndex = 1;
            this.chkN.TabStop = false;
            // 
            // chkmn
            // 
            this.chkmn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkmn.Location = new System.Drawing.Point(3, 3);
            this.chkmn.Name = "chkmn";
            this.chkmn.Properties.Appearance.Options.UseTextOptions = true;
            this.chkmn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkmn.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkmn.Properties.Caption = "م.ن.";
            this.chkmn.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkmn.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkmn.Properties.RadioGroupIndex = 0;
            this.chkmn.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkmn.Size = new System.Drawing.Size(65, 22);
            this.chkmn.TabIndex = 2;
            this.chkmn.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.chkOK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkmn, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkN, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(211, 26);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // UC_ACC_CodeControlResult
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.IsSimpleControl = true;
            this.Name = "UC_ACC_CodeControlResult";
            this.Size = new System.Drawing.Size(211, 26);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkmn.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkOK;
        private DevExpress.XtraEditors.CheckEdit chkmn;
        private DevExpress.XtraEditors.CheckEdit chkN;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
