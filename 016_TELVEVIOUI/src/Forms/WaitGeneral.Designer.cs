namespace TELVEVIO.UI.Forms
{
    partial class WaitGeneral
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitGeneral));
            this.uC_Wait1 = new TELVEVIO.UI.Controls.UC_Wait();
            this.SuspendLayout();
            // 
            // uC_Wait1
            // 
            this.uC_Wait1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Wait1.Location = new System.Drawing.Point(0, 0);
            this.uC_Wait1.Name = "uC_Wait1";
            this.uC_Wait1.Size = new System.Drawing.Size(182, 37);
            this.uC_Wait1.TabIndex = 0;
            // 
            // WaitGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(182, 37);
            this.ControlBox = false;
            this.Controls.Add(this.uC_Wait1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WaitGeneral";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لطفا كمي صبر كنيد ...";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WaitGeneral_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitGeneral_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.UC_Wait uC_Wait1;
    }
}
