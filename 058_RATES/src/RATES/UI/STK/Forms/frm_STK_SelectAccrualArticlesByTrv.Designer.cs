namespace RATES.UI.STK.Forms
{
    partial class frm_STK_SelectAccrualArticlesByTrv
    {
        private System.ComponentModel.IContainer components;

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
            this.pnlBtns = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.myTrv = new RATES.UI.STK.Controls.UC_STK_AccrualArticlesTrv();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.myTrv);
            this.pnlBase.Controls.Add(this.pnlBtns);
            this.pnlBase.Size = new System.Drawing.Size(533, 366);
            // 
            // pnlBtns
            // 
            this.pnlBtns.Controls.Add(this.btnOk);
            this.pnlBtns.Controls.Add(this.btnCancel);
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtns.Location = new System.Drawing.Point(0, 328);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(533, 38);
            this.pnlBtns.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(108, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "تاييد";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(14, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // myTrv
            // 
            this.myTrv.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.myTrv.Appearance.Options.UseFont = true;
            this.myTrv.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.myTrv.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTrv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTrv.LableText = "";
            this.myTrv.Location = new System.Drawing.Point(0, 0);
            this.myTrv.MessageCode = "AccrualTreeViewObject";
            this.myTrv.Name = "myTrv";
            this.myTrv.PreviewHeight = 40;
            this.myTrv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTrv.Size = new System.Drawing.Size(533, 328);
            this.myTrv.TabIndex = 2;
            this.myTrv.DoubleClickOnTrv += new RATES.UI.STK.Accrual.AccrualTreeViewObject<RATES.BL.STK.Articles>.DoubleClickOnTrvHandler(this.myTrv_DoubleClickOnTrv);
            this.myTrv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.myTrv_KeyDownOnTrv);
            // 
            // frm_STK_SelectAccrualArticlesByTrv
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 366);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب كالا";
            this.Name = "frm_STK_SelectAccrualArticlesByTrv";
            this.ShowIcon = false;
            this.Text = "انتخاب كالا";
            this.Load += new System.EventHandler(this.frmSelectArticlesByTrv_Load);
            this.Shown += new System.EventHandler(this.frm_STK_SelectAccrualArticlesByTrv_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBtns;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private RATES.UI.STK.Controls.UC_STK_AccrualArticlesTrv myTrv;
    }
}
