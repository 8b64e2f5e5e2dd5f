namespace RATES.UI.ORG.Forms
{
    partial class frmSelectT3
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBtns = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTrv = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTrv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.pnlTrv);
            this.pnlBase.Controls.Add(this.pnlBtns);
            this.pnlBase.Size = new System.Drawing.Size(566, 426);
            // 
            // pnlBtns
            // 
            this.pnlBtns.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBtns.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBtns.Controls.Add(this.btnOk);
            this.pnlBtns.Controls.Add(this.btnCancel);
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtns.Location = new System.Drawing.Point(0, 388);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(566, 38);
            this.pnlBtns.TabIndex = 0;
            this.pnlBtns.TabStop = true;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnOk.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnOk.Location = new System.Drawing.Point(108, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "تاييد";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnCancel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnCancel.Location = new System.Drawing.Point(14, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlTrv
            // 
            this.pnlTrv.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlTrv.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlTrv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTrv.Location = new System.Drawing.Point(0, 0);
            this.pnlTrv.Name = "pnlTrv";
            this.pnlTrv.Size = new System.Drawing.Size(566, 388);
            this.pnlTrv.TabIndex = 1;
            this.pnlTrv.TabStop = true;
            // 
            // frmSelectT3
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 426);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.MessageCode = "frmSelectT3";
            this.Name = "frmSelectT3";
            this.ShowIcon = false;
            this.Text = "انتخاب شناسه مركز (تفصيل 3) ـ";
            this.Load += new System.EventHandler(this.frmSelectT3_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectT3_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTrv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        DevExpress.XtraEditors.PanelControl pnlBtns;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.SimpleButton btnOk;
        DevExpress.XtraEditors.PanelControl pnlTrv;
    }
}
