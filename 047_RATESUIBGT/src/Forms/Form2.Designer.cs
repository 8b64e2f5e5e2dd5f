namespace RATES.UI.BGT.Forms
{
    public partial class Form2 : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        private global::RATES.UI.BGT.Controls.uc_BGT_CodeListFolderBrowser uc_BGT_CodeListFolderBrowser1;
        private void InitializeComponent()
        {
            this.uc_BGT_CodeListFolderBrowser1 = new global::RATES.UI.BGT.Controls.uc_BGT_CodeListFolderBrowser();
            this.SuspendLayout();
            this.uc_BGT_CodeListFolderBrowser1.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)178);
            this.uc_BGT_CodeListFolderBrowser1.Appearance.Options.UseFont = true;
            this.uc_BGT_CodeListFolderBrowser1.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_BGT_CodeListFolderBrowser1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.uc_BGT_CodeListFolderBrowser1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uc_BGT_CodeListFolderBrowser1.LableText = "";
            this.uc_BGT_CodeListFolderBrowser1.Location = new global::System.Drawing.Point(0, 0);
            this.uc_BGT_CodeListFolderBrowser1.MessageCode = "uc_BGT_CodeListFolderBrowser";
            this.uc_BGT_CodeListFolderBrowser1.Name = "uc_BGT_CodeListFolderBrowser1";
            this.uc_BGT_CodeListFolderBrowser1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.uc_BGT_CodeListFolderBrowser1.Size = new global::System.Drawing.Size(807, 468);
            this.uc_BGT_CodeListFolderBrowser1.TabIndex = 0;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(807, 468);
            this.Controls.Add(this.uc_BGT_CodeListFolderBrowser1);
            this.Name = "Form2";
            this.Load += new global::System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
