namespace RATES.UI.STK.Forms
{
    partial class frm_STK_GoodAddressEditor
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.UC_CnAd = new TELVEVIO.UI.Controls.UC_CodeNameSelectorEditor();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.UC_CnAd);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(583, 431);
            this.pnlBase.TabIndex = 0;
            this.pnlBase.Text = "aBaseForm1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 400);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(583, 31);
            this.panelControl1.TabIndex = 4;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(93, 5);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(12, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UC_CnAd
            // 
            this.UC_CnAd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.UC_CnAd.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.UC_CnAd.CodeLenPercent = 19;
            this.UC_CnAd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_CnAd.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.UC_CnAd.LableText = " ";
            this.UC_CnAd.Location = new System.Drawing.Point(0, 0);
            this.UC_CnAd.MessageCode = "UC_CodeNameSelectorEditor";
            this.UC_CnAd.MultiLineSelector = false;
            this.UC_CnAd.Name = "UC_CnAd";
            this.UC_CnAd.PreviewFieldName = "FullName";
            this.UC_CnAd.PreviewFildFACaption = "نام كامل";
            this.UC_CnAd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UC_CnAd.Searchable = false;
            this.UC_CnAd.SelectableInv = true;
            this.UC_CnAd.ShowChkPreview = false;
            this.UC_CnAd.ShowFilterRow = true;
            this.UC_CnAd.ShowPreview = false;
            this.UC_CnAd.ShowRefReshAnListPnl = false;
            this.UC_CnAd.Size = new System.Drawing.Size(583, 400);
            this.UC_CnAd.TabIndex = 5;
            this.UC_CnAd.VisibleBtnAdd = true;
            this.UC_CnAd.VisibleBtnDel = true;
            this.UC_CnAd.VisibleBtnDelAll = false;
            this.UC_CnAd.VisibleBtnEdit = true;
            this.UC_CnAd.VisibleBtnRefresh = true;
            this.UC_CnAd.VisibleBtns = true;
            this.UC_CnAd.VisibleCodeCol = false;
            this.UC_CnAd.VisibleNameCol = true;
            this.UC_CnAd.DoubleClickOnGrv += new TELVEVIO.UI.Controls.UC_CodeNameSelector.EventHandler(this.UC_CnAd_DoubleClickOnGrv);
            this.UC_CnAd.ButtonClickOnBtns += new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.UCButtonClickHandeler(this.UC_CnAd_ButtonClickOnBtns);
            // 
            // frm_STK_GoodAddressEditor
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 431);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frm_STK_GoodAddressEditor";
            this.ShowIcon = false;
            this.Text = "آدرس كالا";
            this.Load += new System.EventHandler(this.frm_STK_GoodAddressEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private TELVEVIO.UI.Controls.UC_CodeNameSelectorEditor UC_CnAd;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
    }
}
