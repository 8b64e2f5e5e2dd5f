namespace RATES.UI.AST.Forms
{
    partial class frm_AST_EditCardLocation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private Controls.UC_ASTLocation uC_ASTLocation1;
        private Controls.UC_ASTLocation uC_ASTLocation2;
        private Controls.UC_ASTLocation uC_ASTLocation3;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnSavelocation;
        private DevExpress.XtraEditors.SimpleButton btnClose;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSavelocation = new DevExpress.XtraEditors.SimpleButton();
            this.uC_ASTLocation1 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.uC_ASTLocation2 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.uC_ASTLocation3 = new RATES.UI.AST.Controls.UC_ASTLocation();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.raTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(357, 260);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 357F));
            this.raTableLayoutPanel1.Controls.Add(this.uC_ASTLocation1, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.uC_ASTLocation2, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.uC_ASTLocation3, 0, 2);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 3);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 4;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.05479F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.94521F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(357, 260);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 2;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Controls.Add(this.btnClose, 0, 0);
            this.raTableLayoutPanel2.Controls.Add(this.btnSavelocation, 0, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 224);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(168, 33);
            this.raTableLayoutPanel2.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.Location = new System.Drawing.Point(6, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSavelocation
            // 
            this.btnSavelocation.ImageIndex = 4;
            this.btnSavelocation.Location = new System.Drawing.Point(90, 3);
            this.btnSavelocation.Name = "btnSavelocation";
            this.btnSavelocation.Size = new System.Drawing.Size(75, 23);
            this.btnSavelocation.TabIndex = 2;
            this.btnSavelocation.Text = "ذخيره ";
            this.btnSavelocation.ToolTip = "ذخيره اطلاعات تغيير يافته";
            this.btnSavelocation.Click += new System.EventHandler(this.btnSavelocation_Click);
            // 
            // uC_ASTLocation1
            // 
            this.uC_ASTLocation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation1.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation1.Appearance.Options.UseFont = true;
            this.uC_ASTLocation1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation1.LableOFControl = "محل";
            this.uC_ASTLocation1.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation1.Location = new System.Drawing.Point(3, 3);
            this.uC_ASTLocation1.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation1.Name = "uC_ASTLocation1";
            this.uC_ASTLocation1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation1.Size = new System.Drawing.Size(351, 70);
            this.uC_ASTLocation1.TabIndex = 1;
            this.uC_ASTLocation1.TypeOfControlIndex = 0;
            this.uC_ASTLocation1.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation1_SelectedItemChanged);
            // 
            // uC_ASTLocation2
            // 
            this.uC_ASTLocation2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation2.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation2.Appearance.Options.UseFont = true;
            this.uC_ASTLocation2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation2.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation2.LableOFControl = "طبقه";
            this.uC_ASTLocation2.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation2.Location = new System.Drawing.Point(3, 79);
            this.uC_ASTLocation2.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation2.Name = "uC_ASTLocation2";
            this.uC_ASTLocation2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation2.Size = new System.Drawing.Size(351, 64);
            this.uC_ASTLocation2.TabIndex = 2;
            this.uC_ASTLocation2.TypeOfControlIndex = 1;
            this.uC_ASTLocation2.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation2_SelectedItemChanged);
            // 
            // uC_ASTLocation3
            // 
            this.uC_ASTLocation3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation3.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation3.Appearance.Options.UseFont = true;
            this.uC_ASTLocation3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation3.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation3.LableOFControl = "اتاق";
            this.uC_ASTLocation3.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation3.Location = new System.Drawing.Point(3, 149);
            this.uC_ASTLocation3.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation3.Name = "uC_ASTLocation3";
            this.uC_ASTLocation3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation3.Size = new System.Drawing.Size(351, 69);
            this.uC_ASTLocation3.TabIndex = 3;
            this.uC_ASTLocation3.TypeOfControlIndex = 2;
            this.uC_ASTLocation3.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation3_SelectedItemChanged);
            // 
            // frm_AST_EditCardLocation
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 260);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "پنجره ویرایش محل استقرار";
            this.Name = "frm_AST_EditCardLocation";
            this.ShowIcon = false;
            this.Text = "ویرایش محل استقرار";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
