namespace RATES.UI.BGT.Controls
{
    partial class UC_BGT_SelectAppropriationBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BGT_SelectAppropriationBase));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonEdit_1 = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.buttonEdit_1.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(253, 50);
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
            this.groupBox1.Controls.Add(this.buttonEdit_1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 50);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مبناي تخصيص";
            // 
            // buttonEdit_1
            // 
            this.buttonEdit_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEdit_1.EnterMoveNextControl = true;
            this.buttonEdit_1.Location = new System.Drawing.Point(3, 18);
            this.buttonEdit_1.Name = "buttonEdit_1";
            this.buttonEdit_1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_1.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_1.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEdit_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buttonEdit_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonEdit_1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit_1.Size = new System.Drawing.Size(247, 20);
            this.buttonEdit_1.TabIndex = 0;
            this.buttonEdit_1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_1_ButtonClick);
            this.buttonEdit_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEdit_1_KeyDown);
            // 
            // UC_BGT_SelectAppropriationBase
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_BGT_SelectAppropriationBase";
            this.Size = new System.Drawing.Size(253, 50);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.buttonEdit_1.Properties.EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ buttonEdit_1;
    }
}
