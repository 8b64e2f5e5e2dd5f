namespace TORRITRA.UI.STM.Controls
{
    partial class UC_STM_PurchaseImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STM_PurchaseImport));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintTable = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iImport = new DevExpress.XtraBars.BarButtonItem();
            this.barsubitem_1 = new DevExpress.XtraBars.BarSubItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpurchaseRequestQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRackRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.panel2 = new System.Windows.Forms.Panel();
            this.stockSelector1 = new StockSelector();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnConfigRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnImport = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnConfigSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(803, 334);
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
            this.iImport});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrintTable, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iExcel, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iImport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barsubitem_1)});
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
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.E)));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iImport
            // 
            this.iImport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iImport.Caption = "ذخيره";
            this.iImport.Hint = "ثبت رسيد خريد";
            this.iImport.Id = 13;
            this.iImport.ImageIndex = 4;
            this.iImport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iImport.Name = "iImport";
            this.iImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iImport_ItemClick);
            // 
            // barsubitem_1
            // 
            this.barsubitem_1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barsubitem_1.Caption = "امکانات";
            this.barsubitem_1.Id = 5;
            this.barsubitem_1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barsubitem_1.Name = "barsubitem_1";
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl1.Size = new System.Drawing.Size(803, 32);
            // 
            // barDockControl2
            // 
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 366);
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl2.Size = new System.Drawing.Size(803, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 32);
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl3.Size = new System.Drawing.Size(0, 334);
            // 
            // barDockControl4
            // 
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(803, 32);
            this.barDockControl4.Size = new System.Drawing.Size(0, 334);
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.Location = new System.Drawing.Point(0, 62);
            this.grdList.MainView = this.grvList;
            this.grdList.MenuManager = this.barManager_1;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4,
            this.repositoryItemTextEdit1});
            this.grdList.Size = new System.Drawing.Size(803, 246);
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
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colAssetCodeName,
            this.colAssetCode,
            this.colUnitName,
            this.colpurchaseRequestQuantity,
            this.colQuantity,
            this.colDelete,
            this.colRackRow,
            this.colRack});
            this.grvList.GridControl = this.grdList;
            this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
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
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 8;
            this.colRowNum.Width = 116;
            // 
            // colAssetCodeName
            // 
            this.colAssetCodeName.Caption = "نام كالا";
            this.colAssetCodeName.FieldName = "AssetCodeName";
            this.colAssetCodeName.Name = "colAssetCodeName";
            this.colAssetCodeName.OptionsColumn.AllowEdit = false;
            this.colAssetCodeName.OptionsColumn.ReadOnly = true;
            this.colAssetCodeName.Visible = true;
            this.colAssetCodeName.VisibleIndex = 7;
            this.colAssetCodeName.Width = 283;
            // 
            // colAssetCode
            // 
            this.colAssetCode.Caption = "كد كالا";
            this.colAssetCode.FieldName = "AssetCode";
            this.colAssetCode.Name = "colAssetCode";
            this.colAssetCode.OptionsColumn.AllowEdit = false;
            this.colAssetCode.OptionsColumn.ReadOnly = true;
            this.colAssetCode.Visible = true;
            this.colAssetCode.VisibleIndex = 6;
            this.colAssetCode.Width = 118;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "واحد سنجش";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 5;
            this.colUnitName.Width = 80;
            // 
            // colpurchaseRequestQuantity
            // 
            this.colpurchaseRequestQuantity.Caption = "تعداد";
            this.colpurchaseRequestQuantity.ColumnEdit = this.repositoryItemTextEdit1;
            this.colpurchaseRequestQuantity.DisplayFormat.FormatString = "###,###.#####";
            this.colpurchaseRequestQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpurchaseRequestQuantity.FieldName = "PurchaseRequestQuantity";
            this.colpurchaseRequestQuantity.Name = "colpurchaseRequestQuantity";
            this.colpurchaseRequestQuantity.ToolTip = "تعداد کالاهايي که ســـالم و کامل تحويل شـــده اند";
            this.colpurchaseRequestQuantity.Visible = true;
            this.colpurchaseRequestQuantity.VisibleIndex = 4;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "###,###.#####";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "n5";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit1.Enter += new System.EventHandler(this.repositoryItemTextEdit1_Enter);
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "تعداد سفارش";
            this.colQuantity.DisplayFormat.FormatString = "###,###.##########";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 115;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "حذف";
            this.colDelete.ColumnEdit = this.repositoryItemButtonEdit4;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowEdit = false;
            this.colDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDelete.ToolTip = "حذف از لیست این خرید";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 0;
            this.colDelete.Width = 87;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "حذف از لیست  سفارش خرید", null, null, true)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colRackRow
            // 
            this.colRackRow.Caption = "رديف انبار";
            this.colRackRow.FieldName = "RackRow";
            this.colRackRow.Name = "colRackRow";
            this.colRackRow.ToolTip = "رديف انبار";
            this.colRackRow.Visible = true;
            this.colRackRow.VisibleIndex = 1;
            // 
            // colRack
            // 
            this.colRack.Caption = "قفسه انبار";
            this.colRack.FieldName = "Rack";
            this.colRack.Name = "colRack";
            this.colRack.ToolTip = "قفسه انبار";
            this.colRack.Visible = true;
            this.colRack.VisibleIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panel1);
            this.panelControl2.Controls.Add(this.panel2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(803, 62);
            this.panelControl2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(441, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 16, 5, 21);
            this.panel1.Size = new System.Drawing.Size(160, 58);
            this.panel1.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageList = this.imgListBase;
            this.btnAdd.Location = new System.Drawing.Point(5, 16);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(150, 21);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "افزودن سفارش خريد";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.stockSelector1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(601, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 58);
            this.panel2.TabIndex = 7;
            // 
            // stockSelector1
            // 
            this.stockSelector1.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stockSelector1.Appearance.Options.UseFont = true;
            this.stockSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stockSelector1.CaptionPadding = 4;
            this.stockSelector1.CodeId = -1;
            this.stockSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.stockSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockSelector1.LableText = "انبار";
            this.stockSelector1.LoadByStockManagerId = true;
            this.stockSelector1.Location = new System.Drawing.Point(0, 0);
            this.stockSelector1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stockSelector1.MessageCode = "StockSelector";
            this.stockSelector1.Name = "stockSelector1";
            this.stockSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockSelector1.SimpleControl = false;
            this.stockSelector1.Size = new System.Drawing.Size(200, 58);
            this.stockSelector1.SpecialStocks = false;
            this.stockSelector1.StockManagerId = -1;
            this.stockSelector1.TabIndex = 4;
            this.stockSelector1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnConfigRemove);
            this.panelControl1.Controls.Add(this.btnImport);
            this.panelControl1.Controls.Add(this.simpleButton_2);
            this.panelControl1.Controls.Add(this.btnConfigSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 308);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(803, 26);
            this.panelControl1.TabIndex = 2;
            // 
            // btnConfigRemove
            // 
            this.btnConfigRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigRemove.ImageIndex = 11;
            this.btnConfigRemove.ImageList = this.imgListBase;
            this.btnConfigRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfigRemove.Location = new System.Drawing.Point(753, 2);
            this.btnConfigRemove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConfigRemove.Name = "btnConfigRemove";
            this.btnConfigRemove.Size = new System.Drawing.Size(24, 22);
            this.btnConfigRemove.TabIndex = 3;
            this.btnConfigRemove.Click += new System.EventHandler(this.btnConfigRemove_Click);
            // 
            // btnImport
            // 
            this.btnImport.ImageIndex = 4;
            this.btnImport.ImageList = this.imgListBase;
            this.btnImport.Location = new System.Drawing.Point(97, 4);
            this.btnImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 19);
            this.btnImport.TabIndex = 5;
            this.btnImport.Text = "ذخيره";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // simpleButton_2
            // 
            this.simpleButton_2.ImageIndex = 5;
            this.simpleButton_2.ImageList = this.imgListBase;
            this.simpleButton_2.Location = new System.Drawing.Point(5, 4);
            this.simpleButton_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_2.Name = "simpleButton_2";
            this.simpleButton_2.Size = new System.Drawing.Size(86, 19);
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
            this.btnConfigSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConfigSave.Name = "btnConfigSave";
            this.btnConfigSave.Size = new System.Drawing.Size(24, 22);
            this.btnConfigSave.TabIndex = 2;
            this.btnConfigSave.Click += new System.EventHandler(this.btnConfigSave_Click);
            // 
            // UC_STM_PurchaseImport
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
            this.LableText = "ثبت رسيد خريد";
            this.MessageCode = "پنجره: ثبت رسيد خريد";
            this.Name = "UC_STM_PurchaseImport";
            this.Size = new System.Drawing.Size(803, 366);
            this.Load += new System.EventHandler(this.UC_STM_PurchaseImport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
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
        private PRIDALIN.UI.Controls.XtraEditors.GroupCheckBox grStockSelector;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCodeName;
        private StockSelector stockSelector1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigRemove;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnImport;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_2;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCode;
        private DevExpress.XtraBars.BarButtonItem iImport;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn colpurchaseRequestQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRackRow;
        private DevExpress.XtraGrid.Columns.GridColumn colRack;
    }
}
