namespace RATES.UI.RPT.STK.Forms
{
    partial class frm_CreateArticlesTag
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
            this.uC_ArticlesTagCreator1 = new RATES.UI.RPT.STK.Controls.UC_ArticlesTagCreator();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_ArticlesTagCreator1);
            this.pnlBase.Size = new System.Drawing.Size(281, 226);
            // 
            // uC_ArticlesTagCreator1
            // 
            this.uC_ArticlesTagCreator1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ArticlesTagCreator1.Appearance.Options.UseFont = true;
            this.uC_ArticlesTagCreator1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.uC_ArticlesTagCreator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ArticlesTagCreator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ArticlesTagCreator1.LableText = "تنظيمات تگ انبار گرداني";
            this.uC_ArticlesTagCreator1.Location = new System.Drawing.Point(0, 0);
            this.uC_ArticlesTagCreator1.MaximumSize = new System.Drawing.Size(800, 300);
            this.uC_ArticlesTagCreator1.MessageCode = "تنظيمات تگ انبار گرداني";
            this.uC_ArticlesTagCreator1.MinimumSize = new System.Drawing.Size(280, 224);
            this.uC_ArticlesTagCreator1.Name = "uC_ArticlesTagCreator1";
            this.uC_ArticlesTagCreator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ArticlesTagCreator1.Size = new System.Drawing.Size(281, 226);
            this.uC_ArticlesTagCreator1.TabIndex = 0;
            this.uC_ArticlesTagCreator1.EV_ClosedReporter += new TELVEVIO.UI.ControlClosedHandler(this.uC_ArticlesTagCreator1_EV_ClosedReporter);
            // 
            // frm_CreateArticlesTag
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 226);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximumSize = new System.Drawing.Size(800, 280);
            this.MessageCode = "frm_CreateArticlesTag";
            this.MinimumSize = new System.Drawing.Size(289, 250);
            this.Name = "frm_CreateArticlesTag";
            this.ShowIcon = false;
            this.Text = "تنظيمات تگ انبارگرداني";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private RATES.UI.RPT.STK.Controls.UC_ArticlesTagCreator uC_ArticlesTagCreator1;
    }
}
