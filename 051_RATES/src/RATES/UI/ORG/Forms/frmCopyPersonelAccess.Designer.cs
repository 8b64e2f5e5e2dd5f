namespace RATES.UI.ORG.Forms
{
    partial class frmCopyPersonelAccess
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
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCacelAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnOkAdd = new DevExpress.XtraEditors.SimpleButton();
            this.pUserAdd = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(341, 129);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.panelControl2, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.pUserAdd, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(341, 129);
            this.raTableLayoutPanel1.TabIndex = 6;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOkAdd);
            this.panelControl2.Controls.Add(this.btnCacelAdd);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(3, 88);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(335, 34);
            this.panelControl2.TabIndex = 3;
            // 
            // btnCacelAdd
            // 
            this.btnCacelAdd.Location = new System.Drawing.Point(5, 5);
            this.btnCacelAdd.Name = "btnCacelAdd";
            this.btnCacelAdd.Size = new System.Drawing.Size(75, 25);
            this.btnCacelAdd.TabIndex = 1;
            this.btnCacelAdd.Text = "انصراف";
            this.btnCacelAdd.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOkAdd
            // 
            this.btnOkAdd.Location = new System.Drawing.Point(86, 5);
            this.btnOkAdd.Name = "btnOkAdd";
            this.btnOkAdd.Size = new System.Drawing.Size(75, 25);
            this.btnOkAdd.TabIndex = 2;
            this.btnOkAdd.Text = "تاييد";
            this.btnOkAdd.Click += new System.EventHandler(this.btnOkAdd_Click);
            // 
            // pUserAdd
            // 
            this.pUserAdd.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pUserAdd.Appearance.Options.UseFont = true;
            this.pUserAdd.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pUserAdd.CodeLenPercentOfNameLen = 98;
            this.pUserAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.pUserAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pUserAdd.LableText = "انتخاب از ليست پرسنل";
            this.pUserAdd.Location = new System.Drawing.Point(3, 3);
            this.pUserAdd.MessageCode = "ORG_Pers_Selector";
            this.pUserAdd.Name = "pUserAdd";
            this.pUserAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pUserAdd.Size = new System.Drawing.Size(335, 79);
            this.pUserAdd.TabIndex = 2;
            // 
            // frmCopyPersonelAccess
            // 
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 129);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "frmCopyPersonelAccess";
            this.Name = "frmCopyPersonelAccess";
            this.ShowIcon = false;
            this.Text = "انتخاب پرسنل";
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector pUserAdd;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOkAdd;
        private DevExpress.XtraEditors.SimpleButton btnCacelAdd;
    }
}
