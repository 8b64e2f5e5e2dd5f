namespace RATES.UI.STK.Controls
{
    partial class UC_STK_StockSelectorByGoods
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_StockSelectorByGoods));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.StockId = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.StockName = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StockId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StockName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(330, 82);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.StockId);
            this.groupBox1.Controls.Add(this.StockName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب انبار";
            // 
            // StockId
            // 
            this.StockId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StockId.Enabled = false;
            this.StockId.EnterMoveNextControl = true;
            this.StockId.Location = new System.Drawing.Point(6, 47);
            this.StockId.Name = "StockId";
            this.StockId.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.StockId.Properties.Appearance.Options.UseBackColor = true;
            this.StockId.Size = new System.Drawing.Size(236, 20);
            this.StockId.TabIndex = 2;
            // 
            // StockName
            // 
            this.StockName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StockName.EnterMoveNextControl = true;
            this.StockName.Location = new System.Drawing.Point(6, 21);
            this.StockName.Name = "StockName";
            this.StockName.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StockName.Properties.Appearance.Options.UseFont = true;
            this.StockName.Properties.Appearance.Options.UseTextOptions = true;
            this.StockName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StockName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StockName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.StockName.Size = new System.Drawing.Size(318, 20);
            this.StockName.TabIndex = 0;
            this.StockName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StockId_ButtonClick);
            // 
            // UC_STK_StockSelectorByGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "STK_StockSelectorByGoods";
            this.Size = new System.Drawing.Size(330, 82);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StockId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StockName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ StockName;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ StockId;
    }
}
