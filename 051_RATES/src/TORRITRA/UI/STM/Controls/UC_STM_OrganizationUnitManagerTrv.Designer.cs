namespace TORRITRA.UI.STM.Controls
{
    partial class UC_STM_OrganizationUnitManagerTrv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STM_OrganizationUnitManagerTrv));
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colManagerName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colManagerId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtPreview = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.treeList1);
            this.pnlBase.Controls.Add(this.txtPreview);
            this.pnlBase.Size = new System.Drawing.Size(789, 452);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.png");
            this.imgListBase.Images.SetKeyName(1, "Edit1.png");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.png");
            this.imgListBase.Images.SetKeyName(4, "Save4.png");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.png");
            // 
            // treeList1
            // 
            this.treeList1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.treeList1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeList1.Appearance.Row.Options.UseTextOptions = true;
            this.treeList1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.treeList1.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colId,
            this.colName,
            this.colManagerName,
            this.colManagerId});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "Id";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.OptionsView.EnableAppearanceEvenRow = true;
            this.treeList1.OptionsView.EnableAppearanceOddRow = true;
            this.treeList1.OptionsView.ShowRowFooterSummary = true;
            this.treeList1.ParentFieldName = "ParentId";
            this.treeList1.PreviewFieldName = "Id";
            this.treeList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeList1.SelectImageList = this.imgListBase;
            this.treeList1.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.Default;
            this.treeList1.Size = new System.Drawing.Size(789, 392);
            this.treeList1.TabIndex = 2;
            this.treeList1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.treeList1_BeforeExpand);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colId.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colId.Caption = "شناسه واحد سازماني";
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 123;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 152;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.Caption = "عنوان واحد سازماني";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 123;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 214;
            // 
            // colManagerName
            // 
            this.colManagerName.AppearanceCell.Options.UseTextOptions = true;
            this.colManagerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colManagerName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colManagerName.Caption = "نام مسئول واحد سازماني";
            this.colManagerName.FieldName = "ManagerName";
            this.colManagerName.Name = "colManagerName";
            this.colManagerName.OptionsColumn.AllowEdit = false;
            this.colManagerName.OptionsColumn.ReadOnly = true;
            this.colManagerName.Visible = true;
            this.colManagerName.VisibleIndex = 2;
            this.colManagerName.Width = 202;
            // 
            // colManagerId
            // 
            this.colManagerId.AppearanceCell.Options.UseTextOptions = true;
            this.colManagerId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colManagerId.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colManagerId.Caption = "شناسه مسئول واحد سازماني";
            this.colManagerId.FieldName = "ManagerId";
            this.colManagerId.MinWidth = 123;
            this.colManagerId.Name = "colManagerId";
            this.colManagerId.OptionsColumn.AllowEdit = false;
            this.colManagerId.OptionsColumn.ReadOnly = true;
            this.colManagerId.Visible = true;
            this.colManagerId.VisibleIndex = 3;
            this.colManagerId.Width = 200;
            // 
            // txtPreview
            // 
            this.txtPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPreview.EditValue = "";
            this.txtPreview.Location = new System.Drawing.Point(0, 392);
            this.txtPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.Properties.Appearance.Font = new System.Drawing.Font("RAFont3Tn", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreview.Properties.Appearance.Options.UseFont = true;
            this.txtPreview.Properties.ReadOnly = true;
            this.txtPreview.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPreview.Size = new System.Drawing.Size(789, 60);
            this.txtPreview.TabIndex = 3;
            this.txtPreview.TabStop = false;
            // 
            // UC_STM_OrganizationUnitManagerTrv
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "درخت\u200Cواره واحد سازماني و مسئول";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UC_STM_OrganizationUnitManagerTrv";
            this.Size = new System.Drawing.Size(789, 452);
            this.Load += new System.EventHandler(this.UC_STM_OrganizationUnitManagerTrv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.MemoEdit txtPreview;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colManagerName;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colManagerId;
    }
}
