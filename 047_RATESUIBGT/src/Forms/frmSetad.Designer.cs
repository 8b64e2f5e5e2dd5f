namespace RATES.UI.BGT.Forms
{
    public partial class frmSetad : global::TELVEVIO.UI.Forms.BaseForm
    {
        private global::System.ComponentModel.IContainer components = null;
        private global::RATES.UI.BGT.Controls.uc_BGT_Predict_Setad uc_BGT_Predict_Setad1;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.uc_BGT_Predict_Setad1 = new global::RATES.UI.BGT.Controls.uc_BGT_Predict_Setad();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.pnlBase.Controls.Add(this.uc_BGT_Predict_Setad1);
            this.pnlBase.Size = new global::System.Drawing.Size(923, 286);
            this.uc_BGT_Predict_Setad1.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)178);
            this.uc_BGT_Predict_Setad1.Appearance.Options.UseFont = true;
            this.uc_BGT_Predict_Setad1.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_BGT_Predict_Setad1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.uc_BGT_Predict_Setad1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uc_BGT_Predict_Setad1.LableText = "";
            this.uc_BGT_Predict_Setad1.Location = new global::System.Drawing.Point(0, 0);
            this.uc_BGT_Predict_Setad1.MessageCode = "uc_BGT_Predict_Setad";
            this.uc_BGT_Predict_Setad1.Name = "uc_BGT_Predict_Setad1";
            this.uc_BGT_Predict_Setad1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.uc_BGT_Predict_Setad1.Size = new global::System.Drawing.Size(923, 286);
            this.uc_BGT_Predict_Setad1.TabIndex = 0;
            this.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9.75f);
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7.0f, 14.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(923, 286);
            this.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.MessageCode = "frmSetad";
            this.Name = "frmSetad";
            this.ShowIcon = false;
            this.Text = "frmSetad";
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
