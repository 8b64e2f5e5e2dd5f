namespace TELVEVIO.UI.Forms
{
    partial class WaitOverForm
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
            this.uC_Wait1 = new TELVEVIO.UI.Controls.UC_Wait();
            this.SuspendLayout();
            // 
            // uC_Wait1
            // 
            this.uC_Wait1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Wait1.Location = new System.Drawing.Point(0, 0);
            this.uC_Wait1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uC_Wait1.Name = "uC_Wait1";
            this.uC_Wait1.Size = new System.Drawing.Size(240, 105);
            this.uC_Wait1.TabIndex = 0;
            this.uC_Wait1.UseWaitCursor = true;
            // 
            // WaitOverForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(240, 105);
            this.ControlBox = false;
            this.Controls.Add(this.uC_Wait1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitOverForm";
            this.Opacity = 0.75D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.UseWaitCursor = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitOverForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.UC_Wait uC_Wait1;

    }
}
