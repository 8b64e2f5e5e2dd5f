namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_LevelCodeSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_LevelCodeSelector));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uC_ACC_CodeComboSelector1 = new RATES.UI.ACC.Controls.UC_ACC_CodeComboSelector();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(202, 76);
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
            this.groupBox1.Controls.Add(this.uC_ACC_CodeComboSelector1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "گروه";
            // 
            // uC_ACC_CodeComboSelector1
            // 
            this.uC_ACC_CodeComboSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.uC_ACC_CodeComboSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ACC_CodeComboSelector1.CodeLevel = 0;
            this.uC_ACC_CodeComboSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ACC_CodeComboSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ACC_CodeComboSelector1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ACC_CodeComboSelector1.LableText = "";
            this.uC_ACC_CodeComboSelector1.Location = new System.Drawing.Point(3, 18);
            this.uC_ACC_CodeComboSelector1.MessageCode = "UC_ACC_CodeComboSelector";
            this.uC_ACC_CodeComboSelector1.Name = "uC_ACC_CodeComboSelector1";
            this.uC_ACC_CodeComboSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ACC_CodeComboSelector1.Size = new System.Drawing.Size(196, 55);
            this.uC_ACC_CodeComboSelector1.TabIndex = 0;
            this.uC_ACC_CodeComboSelector1.SelectedItemChanged += new RATES.UI.ACC.Controls.UC_ACC_CodeComboSelector.SelectedItemChangeHandeler(this.uC_ACC_CodeComboSelector1_SelectedItemChanged);
            // 
            // UC_ACC_LevelCodeSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MessageCode = "LevelCodeSelector";
            this.Name = "UC_ACC_LevelCodeSelector";
            this.Size = new System.Drawing.Size(202, 76);
            this.Load += new System.EventHandler(this.UC_ACC_LevelCodeSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private UC_ACC_CodeComboSelector uC_ACC_CodeComboSelector1;
    }
}
