namespace TELVEVIO.UI.Forms
{
	partial class BaseForm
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
			this.pnlBase = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBase
			// 
			this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBase.Location = new System.Drawing.Point(0, 0);
			this.pnlBase.Name = "pnlBase";
			this.pnlBase.Size = new System.Drawing.Size(341, 286);
			this.pnlBase.TabIndex = 0;
			// 
			// BaseForm
			// 
			this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseTextOptions = true;
			this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(341, 286);
			this.Controls.Add(this.pnlBase);
			this.Name = "BaseForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frm_Pub_Load);
			this.Shown += new System.EventHandler(this.BaseForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.ResumeLayout(false);

		}

		protected DevExpress.XtraEditors.PanelControl pnlBase;
	}
}
