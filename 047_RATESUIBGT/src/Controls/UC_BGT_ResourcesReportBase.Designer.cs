namespace RATES.UI.BGT.Controls
{
    partial class UC_BGT_ResourcesReportBase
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BGT_ResourcesReportBase));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintTable = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iOrder = new DevExpress.XtraBars.BarButtonItem();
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
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtStock = new System.Windows.Forms.TextBox();
            this.simpleButton_1 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblWarning = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.btnConfigRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnOrder = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnConfigSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_3 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox3.SuspendLayout();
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrintTable, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iExcel, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOrder, true),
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
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.E));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iOrder
            // 
            this.iOrder.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOrder.Caption = "ثبت سفارش خريد";
            this.iOrder.Hint = "ثبت سفارش خريد";
            this.iOrder.Id = 13;
            this.iOrder.ImageIndex = 13;
            this.iOrder.Name = "iOrder";
            this.iOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOrder_ItemClick);
            // 
            // barsubitem_1
            // 
            this.barsubitem_1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barsubitem_1.Caption = "امکانات";
            this.barsubitem_1.Id = 5;
            this.barsubitem_1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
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
            this.grdList.Location = new System.Drawing.Point(0, 95);
            this.grdList.MainView = this.grvList;
            this.grdList.MenuManager = this.barManager_1;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4,
            this.repositoryItemTextEdit1});
            this.grdList.Size = new System.Drawing.Size(803, 213);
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
            this.colAssetCodeName,
            this.colAssetCode,
            this.colUnitName,
            this.colQuantity,
            this.colDelete});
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
            this.grvList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grvList_RowCellClick);
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            // 
            // colRowNum
            // 
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 5;
            this.colRowNum.Width = 116;
            // 
            // colAssetCodeName
            // 
            this.colAssetCodeName.Caption = "نام كالا";
            this.colAssetCodeName.FieldName = "AssetCodeName";
            this.colAssetCodeName.Name = "colAssetCodeName";
            this.colAssetCodeName.OptionsColumn.AllowEdit = false;
            this.colAssetCodeName.Visible = true;
            this.colAssetCodeName.VisibleIndex = 4;
            this.colAssetCodeName.Width = 283;
            // 
            // colAssetCode
            // 
            this.colAssetCode.Caption = "كد كالا";
            this.colAssetCode.FieldName = "AssetCode";
            this.colAssetCode.Name = "colAssetCode";
            this.colAssetCode.OptionsColumn.AllowEdit = false;
            this.colAssetCode.Visible = true;
            this.colAssetCode.VisibleIndex = 3;
            this.colAssetCode.Width = 118;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "واحد سنجش";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 2;
            this.colUnitName.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "تعداد";
            this.colQuantity.FieldName = "QuantitySTR";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 1;
            this.colQuantity.Width = 115;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "حذف";
            this.colDelete.ColumnEdit = this.repositoryItemButtonEdit4;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowEdit = false;
            this.colDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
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
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n5";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupBox2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(803, 95);
            this.panelControl2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.raTableLayoutPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(2, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(799, 91);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "شروط گزارش:";
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 4;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel1.Controls.Add(this.groupBox3, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.simpleButton_1, 3, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(3, 20);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 1;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(793, 68);
            this.raTableLayoutPanel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtStock);
            this.groupBox1.Location = new System.Drawing.Point(610, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(180, 51);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سال مالي";
            // 
            // txtStock
            // 
            this.txtStock.Location = new System.Drawing.Point(6, 21);
            this.txtStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStock.Name = "txtStock";
            this.txtStock.Size = new System.Drawing.Size(164, 21);
            this.txtStock.TabIndex = 0;
            // 
            // simpleButton_1
            // 
            this.simpleButton_1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton_1.ImageIndex = 8;
            this.simpleButton_1.ImageList = this.imgListBase;
            this.simpleButton_1.Location = new System.Drawing.Point(3, 42);
            this.simpleButton_1.Name = "simpleButton_1";
            this.simpleButton_1.Size = new System.Drawing.Size(193, 23);
            this.simpleButton_1.TabIndex = 1;
            this.simpleButton_1.Text = "دريافت اطلاعات";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_3);
            this.panelControl1.Controls.Add(this.lblWarning);
            this.panelControl1.Controls.Add(this.btnConfigRemove);
            this.panelControl1.Controls.Add(this.btnOrder);
            this.panelControl1.Controls.Add(this.simpleButton_2);
            this.panelControl1.Controls.Add(this.btnConfigSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 308);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(803, 26);
            this.panelControl1.TabIndex = 2;
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWarning.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.lblWarning.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.Appearance.Options.UseBackColor = true;
            this.lblWarning.Appearance.Options.UseFont = true;
            this.lblWarning.Appearance.Options.UseTextOptions = true;
            this.lblWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarning.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWarning.Location = new System.Drawing.Point(287, 8);
            this.lblWarning.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(434, 13);
            this.lblWarning.TabIndex = 6;
            this.lblWarning.Text = "نكته: كالاهايي را كه از يك تامين كننده نميتوان تهيه كرد، از ليست حذف كنيد.";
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
            // btnOrder
            // 
            this.btnOrder.ImageIndex = 13;
            this.btnOrder.ImageList = this.imgListBase;
            this.btnOrder.Location = new System.Drawing.Point(97, 4);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(141, 19);
            this.btnOrder.TabIndex = 5;
            this.btnOrder.Text = "ثبت سفارش خريد";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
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
            // simpleButton_3
            // 
            this.simpleButton_3.ImageIndex = 6;
            this.simpleButton_3.ImageList = this.imgListBase;
            this.simpleButton_3.Location = new System.Drawing.Point(244, 3);
            this.simpleButton_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_3.Name = "simpleButton_3";
            this.simpleButton_3.Size = new System.Drawing.Size(141, 19);
            this.simpleButton_3.TabIndex = 7;
            this.simpleButton_3.Text = "خروجي اکسل";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Location = new System.Drawing.Point(412, 2);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(180, 51);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "همه تفصيل 2ها";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 21);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(164, 21);
            this.textBox1.TabIndex = 0;
            // 
            // UC_BGT_ResourcesReportBase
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
            this.LableText = "درخواست كالا";
            this.MessageCode = "پنجره: درخواست كالا";
            this.Name = "UC_BGT_ResourcesReportBase";
            this.Size = new System.Drawing.Size(803, 366);
            this.Load += new System.EventHandler(this.UC_BGT_ResourcesReportBase_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Collections.Generic.List<TORRITRA.BL.STM.PurchaseRequestDetail> dataList = new System.Collections.Generic.List<TORRITRA.BL.STM.PurchaseRequestDetail>();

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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigRemove;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOrder;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_2;
        private TORRITRA.BL.STM.PurchaseRequest request;
        private TORRITRA.BL.STM.PurchaseRequestDetail selectedDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCode;
        private System.Collections.Generic.List<TORRITRA.BL.STM.PurchaseRequestDetail> FilterRequestRows;
        private DevExpress.XtraBars.BarButtonItem iOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ lblWarning;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtStock;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox1;
    }
}
