namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_CloseYearControler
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_CloseYearControler));
            this.lblYear = new System.Windows.Forms.Label();
            this.grdChecks = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResultDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCheck = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnCreateDocs = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChecks)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdChecks);
            this.pnlBase.Controls.Add(this.lblYear);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(783, 612);
            // 
            // lblYear
            // 
            this.lblYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(783, 28);
            this.lblYear.TabIndex = 0;
            // 
            // grdChecks: the closing checks and their results
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "كنترل";
            this.colName.Name = "colName";
            this.colState.DataPropertyName = "StateStr";
            this.colState.HeaderText = "وضعيت";
            this.colState.Name = "colState";
            this.colResult.DataPropertyName = "ResultTypeName";
            this.colResult.HeaderText = "نتيجه";
            this.colResult.Name = "colResult";
            this.colResultDetail.DataPropertyName = "ResultDetail";
            this.colResultDetail.HeaderText = "توضيحات";
            this.colResultDetail.Name = "colResultDetail";
            this.grdChecks.AllowUserToAddRows = false;
            this.grdChecks.AllowUserToDeleteRows = false;
            this.grdChecks.AutoGenerateColumns = false;
            this.grdChecks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdChecks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colName, this.colState, this.colResult, this.colResultDetail });
            this.grdChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdChecks.Name = "grdChecks";
            this.grdChecks.ReadOnly = true;
            this.grdChecks.RowHeadersVisible = false;
            this.grdChecks.TabIndex = 1;
            // 
            // pnlButtons
            // 
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Text = "بررسي";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.btnCreateDocs.Name = "btnCreateDocs";
            this.btnCreateDocs.Text = "صدور اسناد";
            this.btnCreateDocs.Click += new System.EventHandler(this.btnCreateDocs_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnCheck, this.btnCreateDocs, this.btnClose });
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // UC_ACC_CloseYearControler
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_CloseYearControler";
            this.Size = new System.Drawing.Size(783, 612);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdChecks)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.DataGridView grdChecks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResultDetail;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCheck;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCreateDocs;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
    }
}
