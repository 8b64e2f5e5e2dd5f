namespace RATES.UI.RP.Controls
{
    partial class UC_BanckCheckBookAndChecks
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BanckCheckBookAndChecks));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.uC_CheckBooks = new RATES.UI.RP.Controls.UC_BankCheckBookList();
            this.uC_Checks = new RATES.UI.RP.Controls.UC_CheckBookChecks();
            this.pnlClose = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClose)).BeginInit();
            this.pnlClose.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Controls.Add(this.pnlClose);
            this.pnlBase.Size = new System.Drawing.Size(425, 411);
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.uC_Checks);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.uC_CheckBooks);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(425, 376);
            this.splitContainerControl1.SplitterPosition = 187;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // uC_CheckBooks
            // 
            this.uC_CheckBooks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.uC_CheckBooks.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_CheckBooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_CheckBooks.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_CheckBooks.LableText = "";
            this.uC_CheckBooks.Location = new System.Drawing.Point(0, 0);
            this.uC_CheckBooks.MessageCode = "UC_BankCheckBookList";
            this.uC_CheckBooks.Name = "uC_CheckBooks";
            this.uC_CheckBooks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_CheckBooks.Size = new System.Drawing.Size(228, 372);
            this.uC_CheckBooks.TabIndex = 0;
            this.uC_CheckBooks.SelectedItemChanged += new RATES.UI.RP.Controls.UC_BankCheckBookList.SelectedItemChangedHandeler(this.uC_CheckBooks_SelectedItemChanged);
            // 
            // uC_Checks
            // 
            this.uC_Checks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.uC_Checks.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_Checks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Checks.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_Checks.LableText = "";
            this.uC_Checks.Location = new System.Drawing.Point(0, 0);
            this.uC_Checks.MessageCode = "UC_CheckBookChecks";
            this.uC_Checks.Name = "uC_Checks";
            this.uC_Checks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_Checks.Size = new System.Drawing.Size(183, 372);
            this.uC_Checks.TabIndex = 0;
            this.uC_Checks.SelectedItemChanged += new RATES.UI.RP.Controls.UC_CheckBookChecks.SelectedItemChangedHandeler(this.uC_Checks_SelectedItemChanged);
            // 
            // pnlClose
            // 
            this.pnlClose.Controls.Add(this.btnClose);
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlClose.Location = new System.Drawing.Point(0, 376);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(425, 35);
            this.pnlClose.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UC_BanckCheckBookAndChecks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_BanckCheckBookAndChecks";
            this.Size = new System.Drawing.Size(425, 411);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlClose)).EndInit();
            this.pnlClose.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private UC_BankCheckBookList uC_CheckBooks;
        private UC_CheckBookChecks uC_Checks;
        private DevExpress.XtraEditors.PanelControl pnlClose;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
    }
}
