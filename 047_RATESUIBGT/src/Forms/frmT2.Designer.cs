namespace RATES.UI.BGT.Forms
{
    public partial class frmT2 : global::TELVEVIO.UI.Forms.BaseForm
    {
        private global::System.ComponentModel.IContainer components = null;
        private global::RATES.UI.BGT.Controls.tmp_uc_BGT_Predict uc_BGT_Predict1;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.uc_BGT_Predict1 = new global::RATES.UI.BGT.Controls.tmp_uc_BGT_Predict();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.pnlBase.Controls.Add(this.uc_BGT_Predict1);
            this.pnlBase.Size = new global::System.Drawing.Size(940, 548);
            this.uc_BGT_Predict1.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)178);
            this.uc_BGT_Predict1.Appearance.Options.UseFont = true;
            this.uc_BGT_Predict1.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_BGT_Predict1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.uc_BGT_Predict1.LableText = "";
            this.uc_BGT_Predict1.Location = new global::System.Drawing.Point(0, 0);
            this.uc_BGT_Predict1.MessageCode = "uc_BGT_Predict";
            this.uc_BGT_Predict1.Name = "uc_BGT_Predict1";
            this.uc_BGT_Predict1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.uc_BGT_Predict1.Size = new global::System.Drawing.Size(854, 550);
            this.uc_BGT_Predict1.TabIndex = 0;
            this.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9.75f);
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7.0f, 14.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(940, 548);
            this.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.MessageCode = "frmT2";
            this.Name = "frmT2";
            this.ShowIcon = false;
            this.Text = "frmT2";
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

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
