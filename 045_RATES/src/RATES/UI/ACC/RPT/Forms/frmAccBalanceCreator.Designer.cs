namespace RATES.UI.ACC.RPT.Forms
{
    partial class frmAccBalanceCreator
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uC_ACCBalanceCreator1 = new RATES.UI.ACC.RPT.Controls.UC_ACCBalanceCreator();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_ACCBalanceCreator1);
            this.pnlBase.Size = new System.Drawing.Size(986, 540);
            // 
            // uC_ACCBalanceCreator1
            // 
            this.uC_ACCBalanceCreator1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ACCBalanceCreator1.Appearance.Options.UseFont = true;
            this.uC_ACCBalanceCreator1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ACCBalanceCreator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ACCBalanceCreator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ACCBalanceCreator1.LableText = "";
            this.uC_ACCBalanceCreator1.Location = new System.Drawing.Point(0, 0);
            this.uC_ACCBalanceCreator1.MessageCode = "UC_ACCBalanceCreator";
            this.uC_ACCBalanceCreator1.Name = "uC_ACCBalanceCreator1";
            this.uC_ACCBalanceCreator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ACCBalanceCreator1.Size = new System.Drawing.Size(986, 540);
            this.uC_ACCBalanceCreator1.TabIndex = 0;
            this.uC_ACCBalanceCreator1.EV_ClosedReporter += new TELVEVIO.UI.ControlClosedHandler(this.uC_CRDTBalanceCreator1_EV_ClosedReporter);
            // 
            // frmAccBalanceCreator
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 540);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.MessageCode = "پنجره شروط گزارش ويژه حساب\u200Cها";
            this.Name = "frmAccBalanceCreator";
            this.Text = "گزارش ويژه حساب\u200Cها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccBalanceCreator_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RATES.UI.ACC.RPT.Controls.UC_ACCBalanceCreator uC_ACCBalanceCreator1;
    }
}
