namespace TELVEVIO.UI.Controls.VerScroolTab
{
    partial class RAXtraTab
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
            this.btn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn.Location = new System.Drawing.Point(2, 2);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(193, 36);
            this.btn.TabIndex = 3;
            this.btn.SizeChanged += new System.EventHandler(this.btn_SizeChanged);
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // RAXtraTab
            // 
            this.Controls.Add(this.btn);
            this.Size = new System.Drawing.Size(197, 338);
            this.DockChanged += new System.EventHandler(this.RAXtraTab_DockChanged);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.RAXtraTab_ControlAdded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton btn;
    }
}
