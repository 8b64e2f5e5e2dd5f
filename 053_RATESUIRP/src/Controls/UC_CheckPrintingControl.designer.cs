using TELVEVIO.UI.Controls;
namespace RATES.UI.RP.Controls
{
    partial class UC_CheckPrintingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RATES.UI.RP.Controls.UC_CheckPrintingControl));
            this.L1 = new TELVEVIO.UI.Controls.LabelT();
            this.L2 = new TELVEVIO.UI.Controls.LabelT();
            this.L3 = new TELVEVIO.UI.Controls.LabelT();
            this.L4 = new TELVEVIO.UI.Controls.LabelT();
            this.L5 = new TELVEVIO.UI.Controls.LabelT();
            this.L6 = new TELVEVIO.UI.Controls.LabelT();
            this.L7 = new TELVEVIO.UI.Controls.LabelT();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.L8 = new TELVEVIO.UI.Controls.LabelT();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.pnlPic.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pnlPic);
            this.pnlBase.Size = new System.Drawing.Size(558, 326);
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
            // L1
            // 
            this.L1.AutoEllipsis = true;
            this.L1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.L1.Location = new System.Drawing.Point(195, 4);
            this.L1.Name = "L1";
            this.L1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.L1.Size = new System.Drawing.Size(61, 32);
            this.L1.TabIndex = 3;
            this.L1.TabStop = false;
            this.L1.Tag = "1";
            this.L1.Text = "label1";
            this.L1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L1.UseMnemonic = false;
            this.L1.MouseHover += new System.EventHandler(this.AnyControl_MouseHover);
            // 
            // L2
            // 
            this.L2.AutoEllipsis = true;
            this.L2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.L2.Location = new System.Drawing.Point(195, 31);
            this.L2.Name = "L2";
            this.L2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.L2.Size = new System.Drawing.Size(61, 32);
            this.L2.TabIndex = 4;
            this.L2.TabStop = false;
            this.L2.Tag = "2";
            this.L2.Text = "label2";
            this.L2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.L2.UseMnemonic = false;
            this.L2.MouseHover += new System.EventHandler(this.AnyControl_MouseHover);
            // 
            // L3
            // 
            this.L3.AutoEllipsis = true;
            this.L3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.L3.Location = new System.Drawing.Point(195, 60);
            this.L3.Name = "L3";
            this.L3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.L3.Size = new System.Drawing.Size(61, 32);
            this.L3.TabIndex = 5;
            this.L3.TabStop = false;
            this.L3.Tag = "3";
            this.L3.Text = "label3";
            this.L3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.L3.UseMnemonic = false;
            this.L3.MouseHover += new System.EventHandler(this.AnyControl_MouseHover);
            // 
            // L4
            // 
            this.L4.AutoEllipsis = true;
            this.L4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.L4.Location = new System.Drawing.Point(195, 89);
            this.L4.Name = "L4";
            this.L4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.L4.Size = new System.Drawing.Size(61, 32);
            this.L4.TabIndex = 6;
            this.L4.TabStop = false;
            this.L4.Tag = "4";
            this.L4.Text = "label4";
            this.L4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.L4.UseMnemonic = false;
            this.L4.MouseHover += new System.EventHandler(this.AnyControl_MouseHover);
            // 
            // L5
            // 
            this.L5.AutoEllipsis = true;
            this.L5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.L5.Location = new System.Drawing.Point(195, 115);
            this.L5.Name = "L5";
            this.L5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.L5.Size = new System.Drawing.Size(61, 32);
            this.L5.TabIndex = 7;
            this.L5.TabStop = false;
            this.L5.Tag = "5";
            this.L5.Text = "label5";
            this.L5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.L5.UseMnemonic = false;
            this.L5.MouseHover += new System.EventHandler(this.AnyControl_MouseHover);
            // 
            // L6
            // 
            this.L6.AutoEllipsis = true;
            this.L6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.L6.Location = new System.Drawing.Point(195, 153);
            this.L6.Name = "L6";
            this.L6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.L6.Size = new System.Drawing.Size(61, 32);
            this.L6.TabIndex = 8;
            this.L6.TabStop = false;
            this.L6.Tag = "6";
            this.L6.Text = "label6";
            this.L6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.L6.UseMnemonic = false;
            this.L6.MouseHover += new System.EventHandler(this.AnyControl_MouseHover);
            // 
            // L7
            // 
            this.L7.AutoEllipsis = true;
            this.L7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.L7.Location = new System.Drawing.Point(195, 191);
            this.L7.Name = "L7";
            this.L7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.L7.Size = new System.Drawing.Size(61, 32);
            this.L7.TabIndex = 9;
            this.L7.TabStop = false;
            this.L7.Tag = "7";
            this.L7.Text = "label7";
            this.L7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.L7.UseMnemonic = false;
            this.L7.MouseHover += new System.EventHandler(this.AnyControl_MouseHover);
            // 
            // pnlPic
            // 
            this.pnlPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlPic.Controls.Add(this.L8);
            this.pnlPic.Controls.Add(this.L1);
            this.pnlPic.Controls.Add(this.L3);
            this.pnlPic.Controls.Add(this.L7);
            this.pnlPic.Controls.Add(this.L5);
            this.pnlPic.Controls.Add(this.L2);
            this.pnlPic.Controls.Add(this.L6);
            this.pnlPic.Controls.Add(this.L4);
            this.pnlPic.Location = new System.Drawing.Point(10, 10);
            this.pnlPic.MinimumSize = new System.Drawing.Size(300, 200);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPic.Size = new System.Drawing.Size(449, 250);
            this.pnlPic.TabIndex = 10;
            // 
            // L8
            // 
            this.L8.AutoEllipsis = true;
            this.L8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.L8.Location = new System.Drawing.Point(195, 215);
            this.L8.Name = "L8";
            this.L8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.L8.Size = new System.Drawing.Size(61, 32);
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.L8.TabIndex = 10;
            this.L8.TabStop = false;
            this.L8.Tag = "8";
            this.L8.Text = "label8";
            this.L8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.L8.UseMnemonic = false;
            this.L8.MouseHover += new System.EventHandler(this.AnyControl_MouseHover);
            // 
            // UC_CheckPrintingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_CheckPrintingControl";
            this.Size = new System.Drawing.Size(558, 326);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlPic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public LabelT L1;
        public LabelT L6;
        public LabelT L5;
        public LabelT L4;
        public LabelT L3;
        public LabelT L2;
        public LabelT L7;

        private System.Windows.Forms.Panel pnlPic;
        public LabelT L8;
    }
}
