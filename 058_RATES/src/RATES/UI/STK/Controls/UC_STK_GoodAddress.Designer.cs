namespace RATES.UI.STK.Controls
{
    partial class UC_STK_GoodAddress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_GoodAddress));
            this.btEdit = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.grp = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btEdit.Properties)).BeginInit();
            this.grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grp);
            this.pnlBase.Size = new System.Drawing.Size(258, 55);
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
            // btEdit
            // 
            this.btEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btEdit.EnterMoveNextControl = true;
            this.btEdit.Location = new System.Drawing.Point(8, 23);
            this.btEdit.Name = "btEdit";
            this.btEdit.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEdit.Properties.Appearance.Options.UseFont = true;
            this.btEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.btEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btEdit_Properties_ButtonClick);
            this.btEdit.Size = new System.Drawing.Size(242, 20);
            this.btEdit.TabIndex = 0;
            // 
            // grp
            // 
            this.grp.Controls.Add(this.btEdit);
            this.grp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp.Location = new System.Drawing.Point(0, 0);
            this.grp.Margin = new System.Windows.Forms.Padding(5);
            this.grp.Name = "grp";
            this.grp.Padding = new System.Windows.Forms.Padding(8);
            this.grp.Size = new System.Drawing.Size(258, 55);
            this.grp.TabIndex = 1;
            this.grp.TabStop = false;
            this.grp.Text = "راهرو";
            // 
            // UC_STK_GoodAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LableText = "انتخاب آدرس كالا";
            this.MessageCode = "كنترل انتخاب آدرس كالا";
            this.Name = "UC_GoodAddress";
            this.Size = new System.Drawing.Size(258, 55);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UC_GoodAddress_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UC_GoodAddress_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btEdit.Properties)).EndInit();
            this.grp.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btEdit;
        private System.Windows.Forms.GroupBox grp;
    }
}
