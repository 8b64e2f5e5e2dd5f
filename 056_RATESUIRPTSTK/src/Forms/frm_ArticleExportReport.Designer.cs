namespace RATES.UI.RPT.STK.Forms
{
    partial class frm_ArticleExportReport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uC_ArticleExportReport1 = new RATES.UI.RPT.STK.Controls.UC_ArticleExportReport();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_ArticleExportReport1);
            this.pnlBase.Size = new System.Drawing.Size(596, 206);
            // 
            // uC_ArticleExportReport1
            // 
            this.uC_ArticleExportReport1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ArticleExportReport1.Appearance.Options.UseFont = true;
            this.uC_ArticleExportReport1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.uC_ArticleExportReport1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ArticleExportReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ArticleExportReport1.LableText = "";
            this.uC_ArticleExportReport1.Location = new System.Drawing.Point(0, 0);
            this.uC_ArticleExportReport1.MessageCode = "UC_ArticleExportReport";
            this.uC_ArticleExportReport1.Name = "uC_ArticleExportReport1";
            this.uC_ArticleExportReport1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ArticleExportReport1.Size = new System.Drawing.Size(596, 206);
            this.uC_ArticleExportReport1.TabIndex = 0;
            this.uC_ArticleExportReport1.EV_ClosedReporter += new TELVEVIO.UI.ControlClosedHandler(this.uC_ArticleExportReport1_EV_ClosedReporter);
            // 
            // frm_ArticleExportReport
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 206);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(604, 233);
            this.MessageCode = "گزارش حواله";
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(604, 233);
            this.Name = "frm_ArticleExportReport";
            this.ShowIcon = false;
            this.Text = "گزارش حواله";
            this.Load += new System.EventHandler(this.frm_ArticleExportReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private RATES.UI.RPT.STK.Controls.UC_ArticleExportReport uC_ArticleExportReport1;
    }
}
