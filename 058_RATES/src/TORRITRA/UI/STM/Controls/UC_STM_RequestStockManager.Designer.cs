namespace TORRITRA.UI.STM.Controls
{
    partial class UC_STM_RequestStockManager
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STM_RequestStockManager));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintTable = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iOrder = new DevExpress.XtraBars.BarButtonItem();
            this.iExport = new DevExpress.XtraBars.BarButtonItem();
            this.barsubitem_1 = new DevExpress.XtraBars.BarSubItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveredQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadyNoDelivered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReadyToDeliver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPurchaseQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadyToBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowStateCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbImageState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colReadyToExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstEditDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpBtnDeleteRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colminQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtStockName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnConfigRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnExport = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnOrder = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnConfigSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imgCollectionStates = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbImageState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBtnDeleteRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionStates)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(803, 412);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "1-Jadid.png");
            this.imgListBase.Images.SetKeyName(1, "3-Confirm.png");
            this.imgListBase.Images.SetKeyName(2, "12-Hazf.png");
            this.imgListBase.Images.SetKeyName(3, "8-Chap1.png");
            this.imgListBase.Images.SetKeyName(4, "11-Save.png");
            this.imgListBase.Images.SetKeyName(5, "10-Close.png");
            this.imgListBase.Images.SetKeyName(6, "Xls.png");
            this.imgListBase.Images.SetKeyName(7, "Virayesh.png");
            this.imgListBase.Images.SetKeyName(8, "Archive.png");
            this.imgListBase.Images.SetKeyName(9, "Entekhab.png");
            this.imgListBase.Images.SetKeyName(10, "Zakhire Tanzimat.png");
            this.imgListBase.Images.SetKeyName(11, "Paak Kardan Tanzimat.png");
            this.imgListBase.Images.SetKeyName(12, "Havaale.png");
            this.imgListBase.Images.SetKeyName(13, "Order.png");
            this.imgListBase.Images.SetKeyName(14, "StockInfo.png");
            this.imgListBase.Images.SetKeyName(15, "HavaleInfo.png");
            this.imgListBase.Images.SetKeyName(16, "OrdersInfo.png");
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
            this.barsubitem_1,
            this.iPrintTable,
            this.iExcel,
            this.iExport,
            this.iOrder});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 14;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrintTable, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iExcel, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOrder, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExport),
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
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.E));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iOrder
            // 
            this.iOrder.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOrder.Caption = "ثبت درخواست خريد";
            this.iOrder.Id = 13;
            this.iOrder.ImageIndex = 13;
            this.iOrder.Name = "iOrder";
            // 
            // iExport
            // 
            this.iExport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExport.Caption = "ثبت حواله";
            this.iExport.Id = 12;
            this.iExport.ImageIndex = 12;
            this.iExport.Name = "iExport";
            // 
            // barsubitem_1
            // 
            this.barsubitem_1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barsubitem_1.Caption = "امکانات";
            this.barsubitem_1.Id = 5;
            this.barsubitem_1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barsubitem_1.Name = "barsubitem_1";
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(803, 32);
            // 
            // barDockControl2
            // 
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 444);
            this.barDockControl2.Size = new System.Drawing.Size(803, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 32);
            this.barDockControl3.Size = new System.Drawing.Size(0, 412);
            // 
            // barDockControl4
            // 
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(803, 32);
            this.barDockControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl4.Size = new System.Drawing.Size(0, 412);
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Location = new System.Drawing.Point(0, 79);
            this.grdList.MainView = this.grvList;
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.MenuManager = this.barManager_1;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.rpBtnDeleteRow,
            this.repositoryItemTextEdit1,
            this.repCmbImageState});
            this.grdList.Size = new System.Drawing.Size(918, 320);
            this.grdList.TabIndex = 1;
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
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.gridColumn4,
            this.colRowDescription,
            this.gridColumn6,
            this.colAssetCode,
            this.colRequestedQuantity,
            this.colApprovedQuantity,
            this.colDeliveredQuantity,
            this.colInventory,
            this.colReadyNoDelivered,
            this.ReadyToDeliver,
            this.colPurchaseQuantity,
            this.colReadyToBuy,
            this.gridColumn3,
            this.colRowStateCode,
            this.colReadyToExport,
            this.gridColumn5,
            this.gridColumn2,
            this.gridColumn1,
            this.colCreateDate,
            this.colLstEditDate,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.colDelete,
            this.colminQuantity});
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
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowAutoFilterRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grvList_RowCellClick);
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            // 
            // colRowNum
            // 
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 17;
            this.colRowNum.Width = 66;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "شناسه درخواست";
            this.gridColumn4.FieldName = "ArticleRequestId";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 16;
            this.gridColumn4.Width = 33;
            // 
            // colRowDescription
            // 
            this.colRowDescription.Caption = "شرح درخواست";
            this.colRowDescription.FieldName = "RowDescription";
            this.colRowDescription.Name = "colRowDescription";
            this.colRowDescription.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRowDescription.Visible = true;
            this.colRowDescription.VisibleIndex = 15;
            this.colRowDescription.Width = 33;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "نام كالا";
            this.gridColumn6.FieldName = "AssetCodeName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 14;
            this.gridColumn6.Width = 33;
            // 
            // colAssetCode
            // 
            this.colAssetCode.Caption = "كد كالا";
            this.colAssetCode.FieldName = "AssetCode";
            this.colAssetCode.Name = "colAssetCode";
            this.colAssetCode.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colAssetCode.Visible = true;
            this.colAssetCode.VisibleIndex = 13;
            this.colAssetCode.Width = 33;
            // 
            // colRequestedQuantity
            // 
            this.colRequestedQuantity.Caption = "تعداد اوليه";
            this.colRequestedQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colRequestedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRequestedQuantity.FieldName = "RequestedQuantity";
            this.colRequestedQuantity.Name = "colRequestedQuantity";
            this.colRequestedQuantity.ToolTip = "تعداد اوليه درخواست";
            // 
            // colApprovedQuantity
            // 
            this.colApprovedQuantity.Caption = "تعداد تاييد شده";
            this.colApprovedQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colApprovedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colApprovedQuantity.FieldName = "ApprovedQuantity";
            this.colApprovedQuantity.Name = "colApprovedQuantity";
            this.colApprovedQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colApprovedQuantity.Visible = true;
            this.colApprovedQuantity.VisibleIndex = 12;
            this.colApprovedQuantity.Width = 33;
            // 
            // colDeliveredQuantity
            // 
            this.colDeliveredQuantity.Caption = "تعداد تحويل شده";
            this.colDeliveredQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colDeliveredQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDeliveredQuantity.FieldName = "DeliveredQuantity";
            this.colDeliveredQuantity.Name = "colDeliveredQuantity";
            this.colDeliveredQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDeliveredQuantity.Visible = true;
            this.colDeliveredQuantity.VisibleIndex = 11;
            this.colDeliveredQuantity.Width = 33;
            // 
            // colInventory
            // 
            this.colInventory.Caption = "موجودي";
            this.colInventory.DisplayFormat.FormatString = "###,##0.#####";
            this.colInventory.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInventory.FieldName = "Inventory";
            this.colInventory.Name = "colInventory";
            this.colInventory.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colInventory.Visible = true;
            this.colInventory.VisibleIndex = 10;
            this.colInventory.Width = 33;
            // 
            // colReadyNoDelivered
            // 
            this.colReadyNoDelivered.Caption = "حواله تاييد نشده";
            this.colReadyNoDelivered.DisplayFormat.FormatString = "###,##0.#####";
            this.colReadyNoDelivered.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReadyNoDelivered.FieldName = "ReadyNoDelivered";
            this.colReadyNoDelivered.Name = "colReadyNoDelivered";
            // 
            // ReadyToDeliver
            // 
            this.ReadyToDeliver.Caption = "قابل تحويل";
            this.ReadyToDeliver.ColumnEdit = this.repositoryItemTextEdit1;
            this.ReadyToDeliver.DisplayFormat.FormatString = "###,##0.#####";
            this.ReadyToDeliver.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ReadyToDeliver.FieldName = "ReadyToDeliver";
            this.ReadyToDeliver.Name = "ReadyToDeliver";
            this.ReadyToDeliver.ToolTip = "تعداد قابل تحويل = تعداد حواله";
            this.ReadyToDeliver.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.ReadyToDeliver.Visible = true;
            this.ReadyToDeliver.VisibleIndex = 8;
            this.ReadyToDeliver.Width = 70;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "###,##0.#####";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###,##0.#####";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "([0-9]{0,18})|([0-9]{1,18}[.][0-9]{1,5})";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit1.Enter += new System.EventHandler(this.repositoryItemTextEdit1_Enter);
            // 
            // colPurchaseQuantity
            // 
            this.colPurchaseQuantity.Caption = "در جريان خريد";
            this.colPurchaseQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colPurchaseQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchaseQuantity.FieldName = "PurchaseProgressQuantity";
            this.colPurchaseQuantity.Name = "colPurchaseQuantity";
            this.colPurchaseQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPurchaseQuantity.Visible = true;
            this.colPurchaseQuantity.VisibleIndex = 9;
            this.colPurchaseQuantity.Width = 33;
            // 
            // colReadyToBuy
            // 
            this.colReadyToBuy.Caption = "درخواست خريد قابل ثبت";
            this.colReadyToBuy.ColumnEdit = this.repositoryItemTextEdit1;
            this.colReadyToBuy.DisplayFormat.FormatString = "###,##0.#####";
            this.colReadyToBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReadyToBuy.FieldName = "ReadyToBuy";
            this.colReadyToBuy.Name = "colReadyToBuy";
            this.colReadyToBuy.ToolTip = "تعداد مورد نیاز برای ثبت درخواست خريد";
            this.colReadyToBuy.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colReadyToBuy.Visible = true;
            this.colReadyToBuy.VisibleIndex = 7;
            this.colReadyToBuy.Width = 74;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "انبار";
            this.gridColumn3.FieldName = "StockName";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // colRowStateCode
            // 
            this.colRowStateCode.Caption = "وضعيت";
            this.colRowStateCode.ColumnEdit = this.repCmbImageState;
            this.colRowStateCode.FieldName = "RowStateCode";
            this.colRowStateCode.Name = "colRowStateCode";
            this.colRowStateCode.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colRowStateCode.Visible = true;
            this.colRowStateCode.VisibleIndex = 6;
            this.colRowStateCode.Width = 47;
            // 
            // repCmbImageState
            // 
            this.repCmbImageState.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repCmbImageState.Name = "repCmbImageState";
            this.repCmbImageState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // colReadyToExport
            // 
            this.colReadyToExport.Caption = "آماده تحويل";
            this.colReadyToExport.FieldName = "ReadyToExport";
            this.colReadyToExport.Name = "colReadyToExport";
            this.colReadyToExport.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colReadyToExport.Visible = true;
            this.colReadyToExport.VisibleIndex = 5;
            this.colReadyToExport.Width = 47;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "واحد سنجش";
            this.gridColumn5.FieldName = "UnitName";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "درخواست دهنده";
            this.gridColumn2.FieldName = "UserName";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "گيرنده كالا";
            this.gridColumn1.FieldName = "ReceiverName";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "تاريخ ثبت";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            // 
            // colLstEditDate
            // 
            this.colLstEditDate.Caption = "تاريخ آخرين ويرايش";
            this.colLstEditDate.FieldName = "LstEditDate";
            this.colLstEditDate.Name = "colLstEditDate";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "اطلاعات موجودي انبار\u200Cها";
            this.gridColumn14.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 47;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "اطلاعات موجودي انبار\u200Cها", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "اطلاعات حواله\u200Cها";
            this.gridColumn15.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 47;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "اطلاعات حواله\u200Cها", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "اطلاعات درخواست\u200Cهاي خريد";
            this.gridColumn16.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            this.gridColumn16.Width = 47;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "اطلاعات درخواست\u200Cهاي خريد", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "حذف";
            this.colDelete.ColumnEdit = this.rpBtnDeleteRow;
            this.colDelete.Name = "colDelete";
            this.colDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 1;
            this.colDelete.Width = 47;
            // 
            // rpBtnDeleteRow
            // 
            this.rpBtnDeleteRow.AutoHeight = false;
            this.rpBtnDeleteRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "حذف رديف انتخاب شده", null, null, true)});
            this.rpBtnDeleteRow.Name = "rpBtnDeleteRow";
            this.rpBtnDeleteRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpBtnDeleteRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpBtnDeleteRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpBtnDeleteRow_ButtonClick);
            // 
            // colminQuantity
            // 
            this.colminQuantity.Caption = "حداقل موجودي";
            this.colminQuantity.DisplayFormat.FormatString = "{0:#,#}";
            this.colminQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colminQuantity.FieldName = "MinQuantity";
            this.colminQuantity.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colminQuantity.Name = "colminQuantity";
            this.colminQuantity.Visible = true;
            this.colminQuantity.VisibleIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panel1);
            this.panelControl2.Controls.Add(this.groupBox1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(918, 79);
            this.panelControl2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(517, 2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 21, 6, 26);
            this.panel1.Size = new System.Drawing.Size(170, 75);
            this.panel1.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageList = this.imgListBase;
            this.btnAdd.Location = new System.Drawing.Point(6, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(158, 28);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "افزودن درخواست كالا";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtStockName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(601, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 71);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انبار";
            // 
            // txtStockName
            // 
            this.txtStockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStockName.Enabled = false;
            this.txtStockName.Location = new System.Drawing.Point(3, 20);
            this.txtStockName.MenuManager = this.barManager_1;
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStockName.Size = new System.Drawing.Size(194, 20);
            this.txtStockName.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnConfigRemove);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnOrder);
            this.panelControl1.Controls.Add(this.simpleButton_2);
            this.panelControl1.Controls.Add(this.btnConfigSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 380);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(803, 32);
            this.panelControl1.TabIndex = 2;
            // 
            // btnConfigRemove
            // 
            this.btnConfigRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigRemove.ImageIndex = 11;
            this.btnConfigRemove.ImageList = this.imgListBase;
            this.btnConfigRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfigRemove.Location = new System.Drawing.Point(753, 2);
            this.btnConfigRemove.Name = "btnConfigRemove";
            this.btnConfigRemove.Size = new System.Drawing.Size(24, 28);
            this.btnConfigRemove.TabIndex = 3;
            this.btnConfigRemove.Click += new System.EventHandler(this.btnConfigRemove_Click);
            // 
            // btnExport
            // 
            this.btnExport.ImageIndex = 12;
            this.btnExport.ImageList = this.imgListBase;
            this.btnExport.Location = new System.Drawing.Point(244, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(141, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "ثبت حواله";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.ImageIndex = 13;
            this.btnOrder.ImageList = this.imgListBase;
            this.btnOrder.Location = new System.Drawing.Point(97, 5);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(141, 23);
            this.btnOrder.TabIndex = 5;
            this.btnOrder.Text = "ثبت درخواست خريد";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // simpleButton_2
            // 
            this.simpleButton_2.ImageIndex = 5;
            this.simpleButton_2.ImageList = this.imgListBase;
            this.simpleButton_2.Location = new System.Drawing.Point(5, 5);
            this.simpleButton_2.Name = "simpleButton_2";
            this.simpleButton_2.Size = new System.Drawing.Size(86, 23);
            this.simpleButton_2.TabIndex = 5;
            this.simpleButton_2.Text = "ببند";
            this.simpleButton_2.Click += new System.EventHandler(this.simpleButton_2_Click);
            // 
            // btnConfigSave
            // 
            this.btnConfigSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigSave.ImageIndex = 10;
            this.btnConfigSave.ImageList = this.imgListBase;
            this.btnConfigSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfigSave.Location = new System.Drawing.Point(777, 2);
            this.btnConfigSave.Name = "btnConfigSave";
            this.btnConfigSave.Size = new System.Drawing.Size(24, 28);
            this.btnConfigSave.TabIndex = 2;
            this.btnConfigSave.Click += new System.EventHandler(this.btnConfigSave_Click);
            // 
            // imgCollectionStates
            // 
            this.imgCollectionStates.ImageSize = new System.Drawing.Size(22, 22);
            this.imgCollectionStates.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionStates.ImageStream")));
            this.imgCollectionStates.Images.SetKeyName(0, "18-Close.png");
            this.imgCollectionStates.Images.SetKeyName(1, "GREEN.png");
            this.imgCollectionStates.Images.SetKeyName(2, "ORANGE.png");
            this.imgCollectionStates.Images.SetKeyName(3, "RED.png");
            // 
            // UC_STM_RequestStockManager
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "درخواست كالا";
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MessageCode = "پنجره: درخواست كالا";
            this.Name = "UC_STM_RequestStockManager";
            this.Size = new System.Drawing.Size(803, 444);
            this.Load += new System.EventHandler(this.UC_STM_RequestStockManager_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbImageState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBtnDeleteRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionStates)).EndInit();
            this.ResumeLayout(false);
        }

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarButtonItem iPrintTable;
        private DevExpress.XtraBars.BarSubItem barsubitem_1;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveredQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colLstEditDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigRemove;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnExport;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOrder;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRowDescription;
        private DevExpress.XtraBars.BarButtonItem iOrder;
        private DevExpress.XtraBars.BarButtonItem iExport;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraGrid.Columns.GridColumn ReadyToDeliver;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colReadyToBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colRowStateCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReadyToExport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestedQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpBtnDeleteRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colReadyNoDelivered;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtStockName;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repCmbImageState;
        private DevExpress.Utils.ImageCollection imgCollectionStates;
        private DevExpress.XtraGrid.Columns.GridColumn colminQuantity;
    }
}
