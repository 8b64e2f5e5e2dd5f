namespace RATES.UI.ORG.Controls
{
    partial class UsersAndPMAEditor
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlEditMode;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCancel;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private DevExpress.XtraTreeList.TreeList trvAllCodes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.MemoEdit txtPreview;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAccess;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersAndPMAEditor));
            this.pnlEditMode = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnCancel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.trvAllCodes = new DevExpress.XtraTreeList.TreeList();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkAccess = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.txtPreview = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditMode)).BeginInit();
            this.pnlEditMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvAllCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.trvAllCodes);
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.txtPreview);
            this.pnlBase.Controls.Add(this.pnlEditMode);
            this.pnlBase.Size = new System.Drawing.Size(620, 379);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "");
            this.imgListBase.Images.SetKeyName(1, "");
            this.imgListBase.Images.SetKeyName(2, "");
            this.imgListBase.Images.SetKeyName(3, "");
            this.imgListBase.Images.SetKeyName(4, "");
            this.imgListBase.Images.SetKeyName(5, "");
            this.imgListBase.Images.SetKeyName(6, "Refresh1.ico");
            this.imgListBase.Images.SetKeyName(7, "Key Icon(2).ico");
            this.imgListBase.Images.SetKeyName(8, "Locked Icon.ico");
            // 
            // pnlEditMode
            // 
            this.pnlEditMode.Controls.Add(this.btnSave);
            this.pnlEditMode.Controls.Add(this.btnCancel);
            this.pnlEditMode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditMode.Location = new System.Drawing.Point(0, 342);
            this.pnlEditMode.Name = "pnlEditMode";
            this.pnlEditMode.Size = new System.Drawing.Size(620, 37);
            this.pnlEditMode.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 5;
            this.btnSave.ImageList = this.imgListBase;
            this.btnSave.Location = new System.Drawing.Point(91, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imgListBase;
            this.btnCancel.Location = new System.Drawing.Point(10, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // trvAllCodes
            // 
            this.trvAllCodes.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCode,
            this.colName});
            this.trvAllCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvAllCodes.Location = new System.Drawing.Point(0, 0);
            this.trvAllCodes.Name = "trvAllCodes";
            this.trvAllCodes.BeginUnboundLoad();
            this.trvAllCodes.AppendNode(new object[] {
            null,
            null}, -1, 0, 1, -1);
            this.trvAllCodes.EndUnboundLoad();
            this.trvAllCodes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trvAllCodes.OptionsSelection.UseIndicatorForSelection = true;
            this.trvAllCodes.OptionsView.EnableAppearanceEvenRow = true;
            this.trvAllCodes.OptionsView.EnableAppearanceOddRow = true;
            this.trvAllCodes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAccess});
            this.trvAllCodes.SelectImageList = this.imgListBase;
            this.trvAllCodes.Size = new System.Drawing.Size(613, 261);
            this.trvAllCodes.TabIndex = 3;
            this.trvAllCodes.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trvAllCodes_FocusedNodeChanged);
            this.trvAllCodes.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.trvAllCodes_BeforeExpand);
            this.trvAllCodes.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.trvAllCodes_CellValueChanged);
            // 
            // colCode
            // 
            this.colCode.AllNodesSummary = true;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "دسترسي";
            this.colCode.ColumnEdit = this.chkAccess;
            this.colCode.FieldName = "Access";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowMove = false;
            this.colCode.OptionsColumn.AllowSort = false;
            this.colCode.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 232;
            // 
            // chkAccess
            // 
            this.chkAccess.AutoHeight = false;
            this.chkAccess.Caption = "انتخاب";
            this.chkAccess.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.chkAccess.Name = "chkAccess";
            this.chkAccess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAccess.CheckedChanged += new System.EventHandler(this.chkAccess_CheckedChanged);
            // 
            // colName
            // 
            this.colName.Caption = "نام";
            this.colName.FieldName = "EName";
            this.colName.MinWidth = 123;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowMove = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 384;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.splitterControl1.Appearance.Options.UseBackColor = true;
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 261);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(613, 6);
            this.splitterControl1.TabIndex = 4;
            this.splitterControl1.TabStop = false;
            // 
            // txtPreview
            // 
            this.txtPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPreview.EditValue = "";
            this.txtPreview.Location = new System.Drawing.Point(0, 267);
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.Properties.Appearance.Font = new System.Drawing.Font("RAFont3Tn", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreview.Properties.Appearance.Options.UseFont = true;
            this.txtPreview.Properties.ReadOnly = true;
            this.txtPreview.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPreview.Size = new System.Drawing.Size(613, 46);
            this.txtPreview.TabIndex = 5;
            this.txtPreview.TabStop = false;
            // 
            // UsersAndPMAEditor
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "UsersAndPMAEditor";
            this.Name = "UsersAndPMAEditor";
            this.Size = new System.Drawing.Size(620, 379);
            this.Load += new System.EventHandler(this.ChartTrv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditMode)).EndInit();
            this.pnlEditMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvAllCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
