namespace RATES.UI.Search
{
    partial class frmSearch_One
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.search_uc_one = new RATES.UI.Search.UC.UC_Search_One();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.btnOk);
            this.pnlBase.Controls.Add(this.btnCancel);
            this.pnlBase.Controls.Add(this.search_uc_one);
            this.pnlBase.Size = new System.Drawing.Size(727, 465);
            // 
            // search_uc_one
            // 
            this.search_uc_one.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.search_uc_one.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.search_uc_one.Appearance.Options.UseFont = true;
            this.search_uc_one.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.search_uc_one.Cursor = System.Windows.Forms.Cursors.Default;
            this.search_uc_one.IsMultiSelect = false;
            this.search_uc_one.LableText = "";
            this.search_uc_one.Location = new System.Drawing.Point(0, 0);
            this.search_uc_one.MessageCode = "UC_Search_One";
            this.search_uc_one.Name = "search_uc_one";
            this.search_uc_one.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.search_uc_one.Size = new System.Drawing.Size(727, 425);
            this.search_uc_one.T3Id = -1;
            this.search_uc_one.TabIndex = 0;
            this.search_uc_one.DoubleClick += new System.EventHandler(this.search_uc_one_DoubleClick_1);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(112, 431);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "انتخاب";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(18, 431);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSearch_One
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(727, 465);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "جستجو";
            this.Name = "frmSearch_One";
            this.ShowIcon = false;
            this.Text = "جستجو";
            this.Load += new System.EventHandler(this.frmSearch_One_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton Cancel;
        private DevExpress.XtraEditors.SimpleButton Choose;
        private RATES.UI.Search.UC.UC_Search_One search_uc_one;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
