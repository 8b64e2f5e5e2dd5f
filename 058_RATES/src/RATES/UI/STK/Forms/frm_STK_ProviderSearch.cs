/*
 * Builds a 564x408 dialog whose inherited base panel is filled by one UC_Search control set to
 * single selection and right-to-left layout; the constructor creates and arranges it through
 * InitializeComponent.
 */
using System.Windows.Forms;
using TELVEVIO.UI.Forms;
using RATES.UI.Search.UC;

namespace RATES.UI.STK.Forms
{
    public class frm_STK_ProviderSearch : BaseForm
    {
        private UC_Search uC_Search1;

        private System.ComponentModel.IContainer components = null;

        public frm_STK_ProviderSearch()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call and when one was created,
            // since components starts as null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uC_Search1 = new RATES.UI.Search.UC.UC_Search();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_Search1);
            this.pnlBase.Size = new System.Drawing.Size(564, 408);
            // 
            // uC_Search1
            // 
            this.uC_Search1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_Search1.Appearance.Options.UseFont = true;
            this.uC_Search1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_Search1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_Search1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Search1.IsMultiSelect = false;
            this.uC_Search1.LableText = "کالا";
            this.uC_Search1.Location = new System.Drawing.Point(0, 0);
            this.uC_Search1.MessageCode = "UC_Search";
            this.uC_Search1.Name = "uC_Search1";
            this.uC_Search1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_Search1.Size = new System.Drawing.Size(564, 408);
            this.uC_Search1.T3Id = -1;
            this.uC_Search1.TabIndex = 0;
            // 
            // frm_STK_ProviderSearch
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 408);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "پنجره جستجو تامين كننده";
            this.Name = "frm_STK_ProviderSearch";
            this.ShowIcon = false;
            this.Text = "جستجو تامين كننده";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
