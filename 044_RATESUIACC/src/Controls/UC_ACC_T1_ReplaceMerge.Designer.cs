namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_T1_ReplaceMerge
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_T1_ReplaceMerge));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenDigitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPublic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rickNoPricing = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.oldT1Selector = new ExtraT1Selector();
            this.btnAddToList = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.chkDeleteAfterMerge = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnMerge = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.newT1Selector = new ExtraT1Selector();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rickNoPricing)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteAfterMerge.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox2);
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(1026, 389);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "DataServer 3-1.png");
            this.imgListBase.Images.SetKeyName(1, "Beband.png");
            this.imgListBase.Images.SetKeyName(2, "Zakhire va Ersal.png");
            this.imgListBase.Images.SetKeyName(3, "Paak Kardan Tanzimat.png");
            this.imgListBase.Images.SetKeyName(4, "Zakhire Tanzimat.png");
            this.imgListBase.Images.SetKeyName(5, "Search-10.png");
            this.imgListBase.Images.SetKeyName(6, "Pishnamayesh Chap.png");
            this.imgListBase.Images.SetKeyName(7, "Xls.png");
            this.imgListBase.Images.SetKeyName(8, "");
            this.imgListBase.Images.SetKeyName(9, "");
            this.imgListBase.Images.SetKeyName(10, "");
            this.imgListBase.Images.SetKeyName(11, "");
            this.imgListBase.Images.SetKeyName(12, "");
            this.imgListBase.Images.SetKeyName(13, "");
            this.imgListBase.Images.SetKeyName(14, "");
            this.imgListBase.Images.SetKeyName(15, "");
            this.imgListBase.Images.SetKeyName(16, "");
            this.imgListBase.Images.SetKeyName(17, "");
            this.imgListBase.Images.SetKeyName(18, "");
            this.imgListBase.Images.SetKeyName(19, "Jadid.png");
            this.imgListBase.Images.SetKeyName(20, "Hazf.png");
            this.imgListBase.Images.SetKeyName(21, "Beband.png");
            this.imgListBase.Images.SetKeyName(22, "Merge.png");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdList);
            this.groupBox2.Controls.Add(this.chkDeleteAfterMerge);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(263, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(763, 389);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "انتخاب تفصيل يک جهت جايگزيني";
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdList.Location = new System.Drawing.Point(3, 86);
            this.grdList.MainView = this.grvList;
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rickNoPricing});
            this.grdList.Size = new System.Drawing.Size(757, 274);
            this.grdList.TabIndex = 1;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grvList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvList.Appearance.Empty.Options.UseBackColor = true;
            this.grvList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvList.Appearance.Preview.Options.UseTextOptions = true;
            this.grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNumber,
            this.colCode,
            this.colName,
            this.colTenDigitCode,
            this.colIsPublic});
            this.grvList.GridControl = this.grdList;
            this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsCustomization.AllowColumnMoving = false;
            this.grvList.OptionsCustomization.AllowGroup = false;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
            this.grvList.OptionsLayout.StoreAllOptions = true;
            this.grvList.OptionsNavigation.UseTabKey = false;
            this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowAutoFilterRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRowNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colRowNumber
            // 
            this.colRowNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNumber.Caption = "رديف";
            this.colRowNumber.FieldName = "RowNumber";
            this.colRowNumber.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNumber.Name = "colRowNumber";
            this.colRowNumber.OptionsColumn.ReadOnly = true;
            this.colRowNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNumber.ToolTip = "رديف";
            this.colRowNumber.Visible = true;
            this.colRowNumber.VisibleIndex = 4;
            this.colRowNumber.Width = 42;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode.Caption = "کد تفصيل يک";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.ToolTip = "کد";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            this.colCode.Width = 127;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.Caption = "نام تفصيل يک";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.ToolTip = "عنوان";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 235;
            // 
            // colTenDigitCode
            // 
            this.colTenDigitCode.Caption = "کد ملی";
            this.colTenDigitCode.FieldName = "TenDigitCode";
            this.colTenDigitCode.Name = "colTenDigitCode";
            this.colTenDigitCode.Visible = true;
            this.colTenDigitCode.VisibleIndex = 1;
            // 
            // colIsPublic
            // 
            this.colIsPublic.Caption = "عمومی";
            this.colIsPublic.ColumnEdit = this.rickNoPricing;
            this.colIsPublic.FieldName = "IsPublic";
            this.colIsPublic.Name = "colIsPublic";
            this.colIsPublic.OptionsColumn.AllowEdit = false;
            this.colIsPublic.OptionsColumn.ReadOnly = true;
            this.colIsPublic.Visible = true;
            this.colIsPublic.VisibleIndex = 0;
            // 
            // rickNoPricing
            // 
            this.rickNoPricing.AutoHeight = false;
            this.rickNoPricing.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.rickNoPricing.Name = "rickNoPricing";
            this.rickNoPricing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.oldT1Selector);
            this.panel1.Controls.Add(this.btnAddToList);
            this.panel1.Controls.Add(this.btnRemove);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(757, 67);
            this.panel1.TabIndex = 0;
            // 
            // oldT1Selector
            // 
            this.oldT1Selector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oldT1Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.oldT1Selector.Appearance.Options.UseFont = true;
            this.oldT1Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.oldT1Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.oldT1Selector.IndexFilter = "0,2,3,4,5,6,8,9";
            this.oldT1Selector.LableText = "تفصيل 1";
            this.oldT1Selector.Location = new System.Drawing.Point(239, 8);
            this.oldT1Selector.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oldT1Selector.MessageCode = "انتخاب تفصيل يک";
            this.oldT1Selector.Name = "oldT1Selector";
            this.oldT1Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.oldT1Selector.Size = new System.Drawing.Size(518, 59);
            this.oldT1Selector.TabIndex = 0;
            // 
            // btnAddToList
            // 
            this.btnAddToList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddToList.ImageIndex = 19;
            this.btnAddToList.ImageList = this.imgListBase;
            this.btnAddToList.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddToList.Location = new System.Drawing.Point(3, 10);
            this.btnAddToList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddToList.Name = "btnAddToList";
            this.btnAddToList.Size = new System.Drawing.Size(136, 24);
            this.btnAddToList.TabIndex = 1;
            this.btnAddToList.Text = "افزودن به ليست";
            this.btnAddToList.ToolTip = "افزودن به ليست";
            this.btnAddToList.Click += new System.EventHandler(this.btnAddToList_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemove.ImageIndex = 20;
            this.btnRemove.ImageList = this.imgListBase;
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemove.Location = new System.Drawing.Point(3, 38);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(136, 24);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "حذف از ليست";
            this.btnRemove.ToolTip = "حذف از ليست";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // chkDeleteAfterMerge
            // 
            this.chkDeleteAfterMerge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkDeleteAfterMerge.EditValue = true;
            this.chkDeleteAfterMerge.Location = new System.Drawing.Point(3, 360);
            this.chkDeleteAfterMerge.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDeleteAfterMerge.Name = "chkDeleteAfterMerge";
            this.chkDeleteAfterMerge.Properties.Appearance.Font = new System.Drawing.Font("RAFont3H", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDeleteAfterMerge.Properties.Appearance.Options.UseFont = true;
            this.chkDeleteAfterMerge.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDeleteAfterMerge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDeleteAfterMerge.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDeleteAfterMerge.Properties.Caption = "حذف تفصيل يک پس از ادغام";
            this.chkDeleteAfterMerge.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkDeleteAfterMerge.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDeleteAfterMerge.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDeleteAfterMerge.Size = new System.Drawing.Size(757, 27);
            this.chkDeleteAfterMerge.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.newT1Selector);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnMerge);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(263, 389);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جايگزينی تفصيل يک هاي انتخابي با:";
            // 
            // btnMerge
            // 
            this.btnMerge.ImageIndex = 22;
            this.btnMerge.ImageList = this.imgListBase;
            this.btnMerge.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMerge.Location = new System.Drawing.Point(94, 103);
            this.btnMerge.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(82, 24);
            this.btnMerge.TabIndex = 1;
            this.btnMerge.Text = "ادغام";
            this.btnMerge.ToolTip = "ادغام";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 21;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(6, 103);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "ببند";
            this.btnClose.ToolTip = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // newT1Selector
            // 
            this.newT1Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.newT1Selector.Appearance.Options.UseFont = true;
            this.newT1Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.newT1Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.newT1Selector.Dock = System.Windows.Forms.DockStyle.Top;
            this.newT1Selector.IndexFilter = "0,2,3,4,5,6,8,9";
            this.newT1Selector.LableText = "تفصيل 1";
            this.newT1Selector.Location = new System.Drawing.Point(3, 19);
            this.newT1Selector.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newT1Selector.MessageCode = "انتخاب تفصيل يک";
            this.newT1Selector.Name = "newT1Selector";
            this.newT1Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.newT1Selector.Size = new System.Drawing.Size(257, 78);
            this.newT1Selector.TabIndex = 0;
            // 
            // UC_ACC_T1_ReplaceMerge
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "ادغام تفصيل يک";
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MessageCode = "ادغام تفصيل يک";
            this.MinimumSize = new System.Drawing.Size(583, 191);
            this.Name = "UC_ACC_T1_ReplaceMerge";
            this.Size = new System.Drawing.Size(1026, 389);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rickNoPricing)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteAfterMerge.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnAddToList;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.CheckEdit chkDeleteAfterMerge;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colTenDigitCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPublic;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rickNoPricing;
        private DevExpress.XtraEditors.SimpleButton btnMerge;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private ExtraT1Selector oldT1Selector;
        private ExtraT1Selector newT1Selector;
    }
}
