namespace RATES.UI.RP.Controls
{
    partial class UC_CheckPrintingControlByBtns
    {
        #region Component Designer generated code

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public UC_CheckPrintingControl uC_CheckPrintingControl1;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CheckPrintingControlByBtns));
            this.uC_CheckPrintingControl1 = new RATES.UI.RP.Controls.UC_CheckPrintingControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_CheckPrintingControl1);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(876, 519);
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
            // uC_CheckPrintingControl1
            // 
            this.uC_CheckPrintingControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.uC_CheckPrintingControl1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_CheckPrintingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_CheckPrintingControl1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_CheckPrintingControl1.LableText = "";
            this.uC_CheckPrintingControl1.Location = new System.Drawing.Point(0, 0);
            this.uC_CheckPrintingControl1.MessageCode = "UC_CheckPrintingControl";
            this.uC_CheckPrintingControl1.Name = "uC_CheckPrintingControl1";
            this.uC_CheckPrintingControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_CheckPrintingControl1.Size = new System.Drawing.Size(554, 469);
            this.uC_CheckPrintingControl1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 469);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(876, 50);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(554, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(322, 469);
            this.panelControl2.TabIndex = 2;
            // 
            // UC_CheckPrintingControlByBtns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Name = "UC_CheckPrintingControlByBtns";
            this.Size = new System.Drawing.Size(876, 519);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();

            this.ResumeLayout(false);

        }

        #endregion

    }
}
