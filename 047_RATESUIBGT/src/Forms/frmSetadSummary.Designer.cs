namespace RATES.UI.BGT.Forms
{
    public partial class frmSetadSummary : global::TELVEVIO.UI.Forms.BaseForm
    {
        private global::System.ComponentModel.IContainer components = null;
        private global::RATES.UI.BGT.Controls.uc_BGT_Predict_Setad_Summary uc_BGT_Predict_Setad_Summary1;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.uc_BGT_Predict_Setad_Summary1 = new global::RATES.UI.BGT.Controls.uc_BGT_Predict_Setad_Summary();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.pnlBase.Controls.Add(this.uc_BGT_Predict_Setad_Summary1);
            this.pnlBase.Size = new global::System.Drawing.Size(655, 366);
            this.uc_BGT_Predict_Setad_Summary1.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)178);
            this.uc_BGT_Predict_Setad_Summary1.Appearance.Options.UseFont = true;
            this.uc_BGT_Predict_Setad_Summary1.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_BGT_Predict_Setad_Summary1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.uc_BGT_Predict_Setad_Summary1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uc_BGT_Predict_Setad_Summary1.LableText = "";
            this.uc_BGT_Predict_Setad_Summary1.Location = new global::System.Drawing.Point(0, 0);
            this.uc_BGT_Predict_Setad_Summary1.MessageCode = "uc_BGT_Predict_Setad_Summary";
            this.uc_BGT_Predict_Setad_Summary1.Name = "uc_BGT_Predict_Setad_Summary1";
            this.uc_BGT_Predict_Setad_Summary1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.uc_BGT_Predict_Setad_Summary1.Size = new global::System.Drawing.Size(655, 366);
            this.uc_BGT_Predict_Setad_Summary1.TabIndex = 0;
            this.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9.75f);
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7.0f, 14.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(655, 366);
            this.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.MessageCode = "frmSetadSummarycs";
            this.Name = "frmSetadSummarycs";
            this.ShowIcon = false;
            this.Text = "frmSetadSummarycs";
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
