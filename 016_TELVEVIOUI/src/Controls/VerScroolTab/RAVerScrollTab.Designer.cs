namespace TELVEVIO.UI.Controls.VerScroolTab
{
    partial class RAVerScrollTab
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
            this.btnSpacer = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnSpacer
            // 
            this.btnSpacer.Appearance.BackColor = System.Drawing.Color.FromArgb(190, 222, 218);
            this.btnSpacer.Appearance.BackColor2 = System.Drawing.Color.FromArgb(230, 240, 240);
            this.btnSpacer.Appearance.Options.UseBackColor = true;
            this.btnSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSpacer.Location = new System.Drawing.Point(0, 0);
            this.btnSpacer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnSpacer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSpacer.Name = "btnSpacer";
            this.btnSpacer.Size = new System.Drawing.Size(148, 24);
            this.btnSpacer.TabIndex = 0;
            // 
            // RAVerScrollTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnSpacer);
            this.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "RAVerScrollTab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(148, 148);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.RAVerScrollTab_ControlAdded);
            this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.RAVerScrollTab_ControlRemoved);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSpacer;
    }
}
