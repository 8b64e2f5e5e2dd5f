namespace TELVEVIO.UI.Forms
{
    partial class PersianMB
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersianMB));
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.lblErrorDescription = new System.Windows.Forms.Label();
            this.pbPointer = new System.Windows.Forms.PictureBox();
            this.btnFile = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.btnErrorCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.pbQuestion = new System.Windows.Forms.PictureBox();
            this.pbExclamation = new System.Windows.Forms.PictureBox();
            this.pbInformation = new System.Windows.Forms.PictureBox();
            this.pbStop = new System.Windows.Forms.PictureBox();
            this.pbError = new System.Windows.Forms.PictureBox();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.rtxtMessage = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.iCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.iBtn1 = new System.Windows.Forms.ToolStripMenuItem();
            this.iBtn2 = new System.Windows.Forms.ToolStripMenuItem();
            this.iBtn3 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExclamation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Controls.Add(this.lblErrorDescription);
            this.pnlButtons.Controls.Add(this.pbPointer);
            this.pnlButtons.Controls.Add(this.btnFile);
            this.pnlButtons.Controls.Add(this.btnErrorCopy);
            this.pnlButtons.Controls.Add(this.btn1);
            this.pnlButtons.Controls.Add(this.btn2);
            this.pnlButtons.Controls.Add(this.btn3);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 135);
            this.pnlButtons.Margin = new System.Windows.Forms.Padding(4);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(486, 57);
            this.pnlButtons.TabIndex = 6;
            // 
            // lblErrorDescription
            // 
            this.lblErrorDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblErrorDescription.AutoEllipsis = true;
            this.lblErrorDescription.BackColor = System.Drawing.Color.Yellow;
            this.lblErrorDescription.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblErrorDescription.Location = new System.Drawing.Point(101, 2);
            this.lblErrorDescription.Name = "lblErrorDescription";
            this.lblErrorDescription.Size = new System.Drawing.Size(328, 53);
            this.lblErrorDescription.TabIndex = 20;
            this.lblErrorDescription.Text = "اگر برای پيام فوق نياز به کمک داريد، آن\u200Cرا با دکمه\u200Cی اشاره شده در فايل ذخيره کرده و فايل را به رابط پشتيباني بسپاريد یا به همراه مشخصات کامل و توضيحات کافي به آدرس support@helpdesk.example ارسال کنيد.";
            this.lblErrorDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorDescription.Visible = false;
            this.lblErrorDescription.Click += new System.EventHandler(this.lblErrorDescription_Click);
            // 
            // pbPointer
            // 
            this.pbPointer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbPointer.Image = global::TELVEVIO.UI.Properties.Resources.Pointer;
            this.pbPointer.Location = new System.Drawing.Point(435, 6);
            this.pbPointer.Name = "pbPointer";
            this.pbPointer.Size = new System.Drawing.Size(19, 22);
            this.pbPointer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPointer.TabIndex = 19;
            this.pbPointer.TabStop = false;
            this.pbPointer.Visible = false;
            // 
            // btnFile
            // 
            this.btnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFile.ImageIndex = 1;
            this.btnFile.ImageList = this.imageList1;
            this.btnFile.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFile.Location = new System.Drawing.Point(458, 6);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(23, 22);
            this.btnFile.TabIndex = 3;
            this.btnFile.ToolTip = "ذخیره متن خطا در فايل";
            this.btnFile.Visible = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Copy.png");
            this.imageList1.Images.SetKeyName(1, "Save_File_2.png");
            // 
            // btnErrorCopy
            // 
            this.btnErrorCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnErrorCopy.ImageIndex = 0;
            this.btnErrorCopy.ImageList = this.imageList1;
            this.btnErrorCopy.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnErrorCopy.Location = new System.Drawing.Point(458, 30);
            this.btnErrorCopy.Name = "btnErrorCopy";
            this.btnErrorCopy.Size = new System.Drawing.Size(23, 22);
            this.btnErrorCopy.TabIndex = 4;
            this.btnErrorCopy.ToolTip = "کپي متن خطا در حافظه؛ جهت ارسال توسط ايميل يا روش\u200Cهای ديگر";
            this.btnErrorCopy.Visible = false;
            this.btnErrorCopy.Click += new System.EventHandler(this.iCopy_Click);
            // 
            // btn1
            // 
            this.btn1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn1.Location = new System.Drawing.Point(196, 5);
            this.btn1.Margin = new System.Windows.Forms.Padding(4);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(87, 23);
            this.btn1.TabIndex = 0;
            this.btn1.Text = "btn1";
            // 
            // btn2
            // 
            this.btn2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn2.Location = new System.Drawing.Point(101, 5);
            this.btn2.Margin = new System.Windows.Forms.Padding(4);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(87, 23);
            this.btn2.TabIndex = 1;
            this.btn2.Text = "btn2";
            // 
            // btn3
            // 
            this.btn3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn3.Location = new System.Drawing.Point(6, 5);
            this.btn3.Margin = new System.Windows.Forms.Padding(4);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(87, 23);
            this.btn3.TabIndex = 2;
            this.btn3.Text = "btn3";
            // 
            // panelControl7
            // 
            this.panelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.pbQuestion);
            this.panelControl7.Controls.Add(this.pbExclamation);
            this.panelControl7.Controls.Add(this.pbInformation);
            this.panelControl7.Controls.Add(this.pbStop);
            this.panelControl7.Controls.Add(this.pbError);
            this.panelControl7.Location = new System.Drawing.Point(427, 21);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(47, 92);
            this.panelControl7.TabIndex = 13;
            // 
            // pbQuestion
            // 
            this.pbQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbQuestion.BackColor = System.Drawing.Color.Transparent;
            this.pbQuestion.Image = ((System.Drawing.Image)(resources.GetObject("pbQuestion.Image")));
            this.pbQuestion.Location = new System.Drawing.Point(8, 0);
            this.pbQuestion.Name = "pbQuestion";
            this.pbQuestion.Size = new System.Drawing.Size(32, 32);
            this.pbQuestion.TabIndex = 2;
            this.pbQuestion.TabStop = false;
            this.pbQuestion.Visible = false;
            // 
            // pbExclamation
            // 
            this.pbExclamation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbExclamation.BackColor = System.Drawing.Color.Transparent;
            this.pbExclamation.Image = ((System.Drawing.Image)(resources.GetObject("pbExclamation.Image")));
            this.pbExclamation.Location = new System.Drawing.Point(8, 0);
            this.pbExclamation.Name = "pbExclamation";
            this.pbExclamation.Size = new System.Drawing.Size(32, 32);
            this.pbExclamation.TabIndex = 4;
            this.pbExclamation.TabStop = false;
            this.pbExclamation.Visible = false;
            // 
            // pbInformation
            // 
            this.pbInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbInformation.BackColor = System.Drawing.Color.Transparent;
            this.pbInformation.Image = ((System.Drawing.Image)(resources.GetObject("pbInformation.Image")));
            this.pbInformation.Location = new System.Drawing.Point(8, 0);
            this.pbInformation.Name = "pbInformation";
            this.pbInformation.Size = new System.Drawing.Size(32, 32);
            this.pbInformation.TabIndex = 1;
            this.pbInformation.TabStop = false;
            this.pbInformation.Visible = false;
            // 
            // pbStop
            // 
            this.pbStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbStop.BackColor = System.Drawing.Color.Transparent;
            this.pbStop.Image = ((System.Drawing.Image)(resources.GetObject("pbStop.Image")));
            this.pbStop.Location = new System.Drawing.Point(8, 0);
            this.pbStop.Name = "pbStop";
            this.pbStop.Size = new System.Drawing.Size(32, 32);
            this.pbStop.TabIndex = 5;
            this.pbStop.TabStop = false;
            this.pbStop.Visible = false;
            // 
            // pbError
            // 
            this.pbError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbError.BackColor = System.Drawing.Color.Transparent;
            this.pbError.Image = ((System.Drawing.Image)(resources.GetObject("pbError.Image")));
            this.pbError.Location = new System.Drawing.Point(8, 0);
            this.pbError.Name = "pbError";
            this.pbError.Size = new System.Drawing.Size(32, 32);
            this.pbError.TabIndex = 3;
            this.pbError.TabStop = false;
            this.pbError.Visible = false;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.rtxtMessage);
            this.panelControl8.Controls.Add(this.panelControl7);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(486, 135);
            this.panelControl8.TabIndex = 8;
            // 
            // rtxtMessage
            // 
            this.rtxtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtMessage.AutoEllipsis = true;
            this.rtxtMessage.Location = new System.Drawing.Point(12, 9);
            this.rtxtMessage.Name = "rtxtMessage";
            this.rtxtMessage.Size = new System.Drawing.Size(409, 117);
            this.rtxtMessage.TabIndex = 15;
            this.rtxtMessage.Text = resources.GetString("rtxtMessage.Text");
            this.rtxtMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iCopy,
            this.iBtn1,
            this.iBtn2,
            this.iBtn3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 92);
            // 
            // iCopy
            // 
            this.iCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.iCopy.Name = "iCopy";
            this.iCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.iCopy.Size = new System.Drawing.Size(180, 22);
            this.iCopy.Text = "كپي";
            this.iCopy.Click += new System.EventHandler(this.iCopy_Click);
            // 
            // iBtn1
            // 
            this.iBtn1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.iBtn1.Name = "iBtn1";
            this.iBtn1.Size = new System.Drawing.Size(180, 22);
            this.iBtn1.Text = "toolStripMenuItem1";
            this.iBtn1.Click += new System.EventHandler(this.iBtn1_Click);
            // 
            // iBtn2
            // 
            this.iBtn2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.iBtn2.Name = "iBtn2";
            this.iBtn2.Size = new System.Drawing.Size(180, 22);
            this.iBtn2.Text = "toolStripMenuItem1";
            this.iBtn2.Click += new System.EventHandler(this.iBtn2_Click);
            // 
            // iBtn3
            // 
            this.iBtn3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.iBtn3.Name = "iBtn3";
            this.iBtn3.Size = new System.Drawing.Size(180, 22);
            this.iBtn3.Text = "toolStripMenuItem1";
            this.iBtn3.Click += new System.EventHandler(this.iBtn3_Click);
            // 
            // PersianMB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn3;
            this.ClientSize = new System.Drawing.Size(486, 192);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.pnlButtons);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(457, 146);
            this.Name = "PersianMB";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PersianMB_FormClosing);
            this.Load += new System.EventHandler(this.frmPersianMessageBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExclamation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btnErrorCopy;
        private System.Windows.Forms.PictureBox pbInformation;
        private System.Windows.Forms.PictureBox pbQuestion;
        private System.Windows.Forms.PictureBox pbExclamation;
        private System.Windows.Forms.PictureBox pbError;
        private System.Windows.Forms.PictureBox pbStop;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.Label rtxtMessage;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem iCopy;
        private System.Windows.Forms.ToolStripMenuItem iBtn1;
        private System.Windows.Forms.ToolStripMenuItem iBtn2;
        private System.Windows.Forms.ToolStripMenuItem iBtn3;
        private DevExpress.XtraEditors.SimpleButton btnFile;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblErrorDescription;
        private System.Windows.Forms.PictureBox pbPointer;
    }
}
