namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_CodeCMBSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_CodeCMBSelector));
            this.CMB_Cat = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CMB_G = new RATES.UI.Controls.LookUpEdit_BNC();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CMB_K = new RATES.UI.Controls.LookUpEdit_BNC();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CMB_M = new RATES.UI.Controls.LookUpEdit_BNC();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.CMB_JM = new RATES.UI.Controls.LookUpEdit_BNC();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CMB_Cat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.lblResult);
            this.pnlBase.Controls.Add(this.CMB_JM);
            this.pnlBase.Controls.Add(this.labelControl4);
            this.pnlBase.Controls.Add(this.CMB_M);
            this.pnlBase.Controls.Add(this.labelControl3);
            this.pnlBase.Controls.Add(this.CMB_K);
            this.pnlBase.Controls.Add(this.labelControl2);
            this.pnlBase.Controls.Add(this.CMB_G);
            this.pnlBase.Controls.Add(this.labelControl1);
            this.pnlBase.Controls.Add(this.CMB_Cat);
            this.pnlBase.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBase.Size = new System.Drawing.Size(221, 172);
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
            // CMB_Cat
            // 
            this.CMB_Cat.Dock = System.Windows.Forms.DockStyle.Top;
            this.CMB_Cat.EditValue = "";
            this.CMB_Cat.EnterMoveNextControl = true;
            this.CMB_Cat.Location = new System.Drawing.Point(5, 5);
            this.CMB_Cat.Name = "CMB_Cat";
            this.CMB_Cat.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CMB_Cat.Properties.Appearance.Options.UseFont = true;
            this.CMB_Cat.Properties.Appearance.Options.UseTextOptions = true;
            this.CMB_Cat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CMB_Cat.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.CMB_Cat.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CMB_Cat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CMB_Cat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CMB_Cat.Size = new System.Drawing.Size(211, 20);
            this.CMB_Cat.TabIndex = 0;
            this.CMB_Cat.SelectedIndexChanged += new System.EventHandler(this.CMB_Cat_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(5, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(211, 5);
            this.labelControl1.TabIndex = 1;
            // 
            // CMB_G
            // 
            this.CMB_G.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CMB_G.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.CMB_G.Dock = System.Windows.Forms.DockStyle.Top;
            this.CMB_G.DropDownRows = 15;
            this.CMB_G.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CMB_G.LableText = "";
            this.CMB_G.Location = new System.Drawing.Point(5, 30);
            this.CMB_G.MessageCode = "LookUpEdit_BNC";
            this.CMB_G.Name = "CMB_G";
            this.CMB_G.NULLText = "[گروه]";
            this.CMB_G.PopUpWith = 350;
            this.CMB_G.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMB_G.Size = new System.Drawing.Size(211, 23);
            this.CMB_G.TabIndex = 2;
            this.CMB_G.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.CMB_G_SelectedValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(5, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(211, 5);
            this.labelControl2.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(5, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(211, 5);
            this.labelControl3.TabIndex = 5;
            // 
            // CMB_K
            // 
            this.CMB_K.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CMB_K.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.CMB_K.Dock = System.Windows.Forms.DockStyle.Top;
            this.CMB_K.DropDownRows = 15;
            this.CMB_K.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CMB_K.LableText = "";
            this.CMB_K.Location = new System.Drawing.Point(5, 58);
            this.CMB_K.MessageCode = "LookUpEdit_BNC";
            this.CMB_K.Name = "CMB_K";
            this.CMB_K.NULLText = "[کل]";
            this.CMB_K.PopUpWith = 350;
            this.CMB_K.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMB_K.Size = new System.Drawing.Size(211, 23);
            this.CMB_K.TabIndex = 4;
            this.CMB_K.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.CMB_K_SelectedValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl4.Location = new System.Drawing.Point(5, 109);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(211, 5);
            this.labelControl4.TabIndex = 7;
            // 
            // CMB_M
            // 
            this.CMB_M.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CMB_M.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.CMB_M.Dock = System.Windows.Forms.DockStyle.Top;
            this.CMB_M.DropDownRows = 15;
            this.CMB_M.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CMB_M.LableText = "";
            this.CMB_M.Location = new System.Drawing.Point(5, 86);
            this.CMB_M.MessageCode = "LookUpEdit_BNC";
            this.CMB_M.Name = "CMB_M";
            this.CMB_M.NULLText = "[معين]";
            this.CMB_M.PopUpWith = 350;
            this.CMB_M.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMB_M.Size = new System.Drawing.Size(211, 23);
            this.CMB_M.TabIndex = 6;
            this.CMB_M.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.CMB_M_SelectedValueChanged);
            // 
            // lblResult
            // 
            this.lblResult.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblResult.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblResult.Appearance.Options.UseFont = true;
            this.lblResult.Appearance.Options.UseForeColor = true;
            this.lblResult.Appearance.Options.UseTextOptions = true;
            this.lblResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblResult.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResult.Location = new System.Drawing.Point(5, 137);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(211, 30);
            this.lblResult.TabIndex = 9;
            this.lblResult.Text = "-";
            // 
            // CMB_JM
            // 
            this.CMB_JM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CMB_JM.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.CMB_JM.Dock = System.Windows.Forms.DockStyle.Top;
            this.CMB_JM.DropDownRows = 15;
            this.CMB_JM.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CMB_JM.LableText = "";
            this.CMB_JM.Location = new System.Drawing.Point(5, 114);
            this.CMB_JM.MessageCode = "LookUpEdit_BNC";
            this.CMB_JM.Name = "CMB_JM";
            this.CMB_JM.NULLText = "[جزء معين]";
            this.CMB_JM.PopUpWith = 350;
            this.CMB_JM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMB_JM.Size = new System.Drawing.Size(211, 23);
            this.CMB_JM.TabIndex = 8;
            this.CMB_JM.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.CMB_JM_SelectedValueChanged);
            // 
            // UC_ACC_CodeCMBSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_ACC_CodeCMBSelector";
            this.Size = new System.Drawing.Size(221, 172);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CMB_Cat.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ CMB_Cat;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private RATES.UI.Controls.LookUpEdit_BNC CMB_JM;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private RATES.UI.Controls.LookUpEdit_BNC CMB_M;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private RATES.UI.Controls.LookUpEdit_BNC CMB_K;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private RATES.UI.Controls.LookUpEdit_BNC CMB_G;
    }
}
