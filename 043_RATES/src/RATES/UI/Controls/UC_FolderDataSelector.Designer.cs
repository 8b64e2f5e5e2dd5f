namespace RATES.UI.Controls
{
    partial class UC_FolderDataSelector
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

        private void InitializeComponent()
        {
            this.folderBrowser1 = new RATES.UI.Controls.FolderBrowser();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.grdData = new DevExpress.XtraGrid.GridControl();
            this.grvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).BeginInit();
            this.pnlBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdData);
            this.pnlBase.Controls.Add(this.splitter1);
            this.pnlBase.Controls.Add(this.folderBrowser1);
            this.pnlBase.Controls.Add(this.pnlBar);
            this.pnlBase.Size = new System.Drawing.Size(600, 400);
            // 
            // folderBrowser1
            // 
            this.folderBrowser1.Dock = System.Windows.Forms.DockStyle.Right;
            this.folderBrowser1.Name = "folderBrowser1";
            this.folderBrowser1.Size = new System.Drawing.Size(220, 366);
            this.folderBrowser1.TabIndex = 0;
            this.folderBrowser1.FoldareAppendingDataLoad += new RATES.UI.Controls.FolderBrowser.FoldareAppendingDataLoadHandeler(this.folderBrowser1_FoldareAppendingDataLoad);
            this.folderBrowser1.FoldareAppended += new RATES.UI.Controls.FolderBrowser.FoldareAppendedDataHandeler(this.folderBrowser1_FoldareAppended);
            this.folderBrowser1.SelectedFolderChanged += new RATES.UI.Controls.FolderBrowser.FBFolderChangedEventHandele(this.folderBrowser1_SelectedFolderChanged);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Name = "splitter1";
            // 
            // grdData
            // 
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.MainView = this.grvData;
            this.grdData.Name = "grdData";
            this.grdData.TabIndex = 1;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvData});
            // 
            // grvData
            // 
            this.grvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.grvData.GridControl = this.grdData;
            this.grvData.Name = "grvData";
            this.grvData.OptionsBehavior.AutoPopulateColumns = false;
            this.grvData.OptionsBehavior.Editable = false;
            this.grvData.OptionsView.ShowGroupPanel = false;
            this.grvData.DoubleClick += new System.EventHandler(this.grvData_DoubleClick);
            this.grvData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grvData_KeyPress);
            // 
            // colCode
            // 
            this.colCode.Caption = "كد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 100;
            // 
            // colName
            // 
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 300;
            // 
            // pnlBar
            // 
            this.pnlBar.AutoSize = true;
            this.pnlBar.Controls.Add(this.btnSelect);
            this.pnlBar.Controls.Add(this.btnRefresh);
            this.pnlBar.Controls.Add(this.btnClose);
            this.pnlBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBar.Name = "pnlBar";
            // 
            // btnSelect
            // 
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "بازخواني";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UC_FolderDataSelector
            // 
            this.Name = "UC_FolderDataSelector";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).EndInit();
            this.pnlBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private RATES.UI.Controls.FolderBrowser folderBrowser1;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraGrid.GridControl grdData;
        private DevExpress.XtraGrid.Views.Grid.GridView grvData;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.FlowLayoutPanel pnlBar;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
