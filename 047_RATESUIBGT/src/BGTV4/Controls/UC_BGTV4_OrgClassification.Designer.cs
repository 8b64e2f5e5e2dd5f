namespace RATES.UI.BGT.BGTV4.Controls
{
    partial class UC_BGTV4_OrgClassification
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BGTV4_OrgClassification));
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iLoad = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintTable = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.barsubitem_1 = new DevExpress.XtraBars.BarSubItem();
            this.iTransfer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.iSaveConfig = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveConfig = new DevExpress.XtraBars.BarButtonItem();
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganizationRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganizationRowTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.LblTitle = new DevExpress.XtraEditors.LabelControl();
            this.LblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.label1 = new System.Windows.Forms.Label();
            this.iArchive = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pnlBase.Size = new System.Drawing.Size(703, 237);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "1-Jadid.png");
            this.imgListBase.Images.SetKeyName(1, "3-Confirm.png");
            this.imgListBase.Images.SetKeyName(2, "12-Hazf.png");
            this.imgListBase.Images.SetKeyName(3, "8-Chap1.png");
            this.imgListBase.Images.SetKeyName(4, "11-Save.png");
            this.imgListBase.Images.SetKeyName(5, "TurnOff2.png");
            this.imgListBase.Images.SetKeyName(6, "Xls.png");
            this.imgListBase.Images.SetKeyName(7, "Virayesh.png");
            this.imgListBase.Images.SetKeyName(8, "Archive.png");
            this.imgListBase.Images.SetKeyName(9, "Entekhab.png");
            this.imgListBase.Images.SetKeyName(10, "Paak Kardan Tanzimat.png");
            this.imgListBase.Images.SetKeyName(11, "Zakhire Tanzimat.png");
            this.imgListBase.Images.SetKeyName(12, "Bazkhani.png");
            this.imgListBase.Images.SetKeyName(13, "DataTransfer.png");
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControl1);
            this.barManager_1.DockControls.Add(this.barDockControl2);
            this.barManager_1.DockControls.Add(this.barDockControl3);
            this.barManager_1.DockControls.Add(this.barDockControl4);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iClose,
            this.iDelete,
            this.iNew,
            this.barsubitem_1,
            this.iPrintTable,
            this.iSave,
            this.iExcel,
            this.iEdit,
            this.iLoad,
            this.iSaveConfig,
            this.iRemoveConfig,
            this.iTransfer});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 17;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLoad),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrintTable, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iExcel, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iNew, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barsubitem_1, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // iClose
            // 
            this.iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iClose.Caption = "ببند";
            this.iClose.Hint = "بستن پنجره";
            this.iClose.Id = 0;
            this.iClose.ImageIndex = 5;
            this.iClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSave.Caption = "ذخیره";
            this.iSave.Hint = "ذخيره";
            this.iSave.Id = 6;
            this.iSave.ImageIndex = 4;
            this.iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iLoad
            // 
            this.iLoad.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iLoad.Caption = "بازخوانی اطلاعات";
            this.iLoad.Hint = "دريافت مجدد اطلاعات از سرور";
            this.iLoad.Id = 10;
            this.iLoad.ImageIndex = 12;
            this.iLoad.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.iLoad.Name = "iLoad";
            this.iLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iLoad_ItemClick);
            // 
            // iPrintTable
            // 
            this.iPrintTable.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPrintTable.Caption = "چاپ";
            this.iPrintTable.Hint = "چاپ جدول";
            this.iPrintTable.Id = 6;
            this.iPrintTable.ImageIndex = 3;
            this.iPrintTable.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.iPrintTable.Name = "iPrintTable";
            this.iPrintTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintTable_ItemClick);
            // 
            // iExcel
            // 
            this.iExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExcel.Caption = "خروجی اکسل";
            this.iExcel.Hint = "خروجی اکسل";
            this.iExcel.Id = 8;
            this.iExcel.ImageIndex = 6;
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.E))));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iDelete
            // 
            this.iDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelete.Caption = "حذف";
            this.iDelete.Hint = "حذف رديف جاری";
            this.iDelete.Id = 2;
            this.iDelete.ImageIndex = 2;
            this.iDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelete_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش";
            this.iEdit.Hint = "ويرايش درخواست";
            this.iEdit.Id = 9;
            this.iEdit.ImageIndex = 7;
            this.iEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iEdit.Name = "iEdit";
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // iNew
            // 
            this.iNew.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iNew.Caption = "جدید";
            this.iNew.Hint = "ایجاد یک ردیف جدید";
            this.iNew.Id = 4;
            this.iNew.ImageIndex = 0;
            this.iNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iNew.Name = "iNew";
            this.iNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNew_ItemClick);
            // 
            // barsubitem_1
            // 
            this.barsubitem_1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barsubitem_1.Caption = "امکانات";
            this.barsubitem_1.Id = 5;
            this.barsubitem_1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLoad, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTransfer, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barsubitem_1.Name = "barsubitem_1";
            // 
            // iTransfer
            // 
            this.iTransfer.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iTransfer.Caption = "انتقال اطلاعات از سال قبل";
            this.iTransfer.Id = 16;
            this.iTransfer.ImageIndex = 13;
            this.iTransfer.Name = "iTransfer";
            this.iTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTransfer_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl1.Size = new System.Drawing.Size(703, 32);
            // 
            // barDockControl2
            // 
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 269);
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl2.Size = new System.Drawing.Size(703, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 32);
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl3.Size = new System.Drawing.Size(0, 237);
            // 
            // barDockControl4
            // 
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(703, 32);
            this.barDockControl4.Size = new System.Drawing.Size(0, 237);
            // 
            // iSaveConfig
            // 
            this.iSaveConfig.Id = 15;
            this.iSaveConfig.Name = "iSaveConfig";
            // 
            // iRemoveConfig
            // 
            this.iRemoveConfig.Id = 14;
            this.iRemoveConfig.Name = "iRemoveConfig";
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.Location = new System.Drawing.Point(0, 33);
            this.grdList.MainView = this.grvList;
            this.grdList.MenuManager = this.barManager_1;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(703, 166);
            this.grdList.TabIndex = 0;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvList.Appearance.Empty.Options.UseBackColor = true;
            this.grvList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvList.Appearance.Preview.Options.UseTextOptions = true;
            this.grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowNum,
            this.colOrganizationRowCode,
            this.colOrganizationRowTitle,
            this.colId});
            this.grvList.GridControl = this.grdList;
            this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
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
            // 
            // RowNum
            // 
            this.RowNum.AppearanceCell.Options.UseTextOptions = true;
            this.RowNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowNum.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.RowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowNum.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RowNum.Caption = "رديف";
            this.RowNum.FieldName = "RowNum";
            this.RowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.RowNum.Name = "RowNum";
            this.RowNum.OptionsColumn.AllowEdit = false;
            this.RowNum.OptionsColumn.ReadOnly = true;
            this.RowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.RowNum.ToolTip = "رديف";
            this.RowNum.Visible = true;
            this.RowNum.VisibleIndex = 3;
            this.RowNum.Width = 134;
            // 
            // colOrganizationRowCode
            // 
            this.colOrganizationRowCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOrganizationRowCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrganizationRowCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colOrganizationRowCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrganizationRowCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrganizationRowCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrganizationRowCode.Caption = "کد ردیف دستگاه";
            this.colOrganizationRowCode.FieldName = "Code";
            this.colOrganizationRowCode.Name = "colOrganizationRowCode";
            this.colOrganizationRowCode.OptionsColumn.ReadOnly = true;
            this.colOrganizationRowCode.ToolTip = "کد ردیف دستگاه";
            this.colOrganizationRowCode.Visible = true;
            this.colOrganizationRowCode.VisibleIndex = 2;
            this.colOrganizationRowCode.Width = 131;
            // 
            // colOrganizationRowTitle
            // 
            this.colOrganizationRowTitle.AppearanceCell.Options.UseTextOptions = true;
            this.colOrganizationRowTitle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOrganizationRowTitle.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrganizationRowTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrganizationRowTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrganizationRowTitle.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrganizationRowTitle.Caption = "عنوان ردیف دستگاه";
            this.colOrganizationRowTitle.FieldName = "Name";
            this.colOrganizationRowTitle.Name = "colOrganizationRowTitle";
            this.colOrganizationRowTitle.OptionsColumn.ReadOnly = true;
            this.colOrganizationRowTitle.ToolTip = "عنوان ردیف دستگاه";
            this.colOrganizationRowTitle.Visible = true;
            this.colOrganizationRowTitle.VisibleIndex = 1;
            this.colOrganizationRowTitle.Width = 366;
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colId.AppearanceHeader.Options.UseTextOptions = true;
            this.colId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.ToolTip = "شناسه\u200Cی ذخيره\u200Cی اطلاعات";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 64;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.raTableLayoutPanel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(703, 33);
            this.panelControl2.TabIndex = 0;
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 4;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Controls.Add(this.txtTitle, 3, 0);
            this.raTableLayoutPanel1.Controls.Add(this.LblTitle, 2, 0);
            this.raTableLayoutPanel1.Controls.Add(this.LblCode, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.txtCode, 1, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 1;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(699, 29);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.EditValue = "";
            this.txtTitle.Location = new System.Drawing.Point(3, 3);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTitle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTitle.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTitle.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitle.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Properties.ReadOnly = true;
            this.txtTitle.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(319, 20);
            this.txtTitle.TabIndex = 3;
            // 
            // LblTitle
            // 
            this.LblTitle.Appearance.Options.UseTextOptions = true;
            this.LblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTitle.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTitle.Location = new System.Drawing.Point(328, 3);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.LblTitle.Size = new System.Drawing.Size(124, 16);
            this.LblTitle.TabIndex = 2;
            this.LblTitle.Text = "عنوان دستگاه اجرايی :";
            // 
            // LblCode
            // 
            this.LblCode.Appearance.Options.UseTextOptions = true;
            this.LblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblCode.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCode.Location = new System.Drawing.Point(582, 3);
            this.LblCode.Name = "LblCode";
            this.LblCode.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.LblCode.Size = new System.Drawing.Size(110, 16);
            this.LblCode.TabIndex = 0;
            this.LblCode.Text = "کد دستگاه اجرايی :";
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(467, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.ReadOnly = true;
            this.txtCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(109, 20);
            this.txtCode.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnExcel);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 199);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 2, 5, 2);
            this.panelControl1.Size = new System.Drawing.Size(703, 38);
            this.panelControl1.TabIndex = 1;
            // 
            // btnExcel
            // 
            this.btnExcel.ImageIndex = 6;
            this.btnExcel.ImageList = this.imgListBase;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(165, 7);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(74, 24);
            this.btnExcel.TabIndex = 0;
            this.btnExcel.Text = "اکسل";
            this.btnExcel.ToolTip = "دريافت فايل اکسل از اطلاعات";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 4;
            this.btnSave.ImageList = this.imgListBase;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(85, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 24);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخيره";
            this.btnSave.ToolTip = "ذخيره\u200Cی اطلاعات";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 5;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(5, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("RAFont3H", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(689, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(7, 10);
            this.label1.TabIndex = 4;
            this.label1.Text = " ";
            // 
            // iArchive
            // 
            this.iArchive.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iArchive.Caption = "آرشيو";
            this.iArchive.Hint = "آرشيو درخواست";
            this.iArchive.Id = 11;
            this.iArchive.ImageIndex = 8;
            this.iArchive.Name = "iArchive";
            this.iArchive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // UC_BGTV4_OrgClassification
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "طبقه\u200Cبندی سازمانی";
            this.MessageCode = "پنجره: طبقه\u200Cبندی سازمانی";
            this.Name = "UC_BGTV4_OrgClassification";
            this.Size = new System.Drawing.Size(703, 269);
            this.Load += new System.EventHandler(this.UC_BGT_CF_Organizational_Load);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.raTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarButtonItem iPrintTable;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iLoad;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iArchive;
        private DevExpress.XtraBars.BarButtonItem iSaveConfig;
        private DevExpress.XtraBars.BarButtonItem iRemoveConfig;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barsubitem_1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl LblTitle;
        private DevExpress.XtraEditors.LabelControl LblCode;
        private DevExpress.XtraEditors.CheckEdit chkAllT3s;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizationRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn RowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizationRowTitle;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private System.Windows.Forms.Label label1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private PRIDALIN.UI.Controls.XtraEditors.GroupCheckBox grStockSelector;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private DevExpress.XtraBars.BarButtonItem iTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnExcel;
    }
}
