namespace RATES.UI.STK.Controls
{
    partial class UC_STK_ExportArticle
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_ExportArticle));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.i_Date = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.i_RecieverSelector = new RATES.UI.ACC.Controls.ExtraT1Selector();
            this.btnRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnStore = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnAdd = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvInsertRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOLDCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.panel4 = new DevExpress.XtraEditors.PanelControl();
            this.txtExportType = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tblReciver = new System.Windows.Forms.TableLayoutPanel();
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.grpDateGeneral = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chkPreviewLine = new DevExpress.XtraEditors.CheckEdit();
            this.pnlGrdTop = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.chkShowLastRows = new DevExpress.XtraEditors.CheckEdit();
            this.tblExpType6 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDateType6 = new System.Windows.Forms.GroupBox();
            this.grpDisplaceDes = new System.Windows.Forms.GroupBox();
            this.stkSelectorT6_Des = new UC_STKCMB();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.stkSelectorT6_99 = new UC_STKCMB();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtStokName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtExportDescript = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uC_STK_3LevelSelector1 = new UC_STK_3LevelSelector();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnSearchLocalCode = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.i_ArticleSelector = new UC_STK_ArticlesSelector();
            this.chk_Accrual = new System.Windows.Forms.CheckBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.uS_STK_ArticlesValuesForExport1 = new UC_STK_ArticlesValuesForExport();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.uC_GoodsQuanByMeasure1 = new UC_STK_GoodsQuanByMeasure();
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iDel = new DevExpress.XtraBars.BarButtonItem();
            this.iAdd = new DevExpress.XtraBars.BarButtonItem();
            this.iOK = new DevExpress.XtraBars.BarButtonItem();
            this.iSearchArticle = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iFromExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iExportData = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveControl = new DevExpress.XtraBars.BarButtonItem();
            this.iDeleteProperties = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pnl_rates = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.i_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInsertRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportType.Properties)).BeginInit();
            this.tblReciver.SuspendLayout();
            this.grpDateGeneral.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreviewLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrdTop)).BeginInit();
            this.pnlGrdTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLastRows.Properties)).BeginInit();
            this.tblExpType6.SuspendLayout();
            this.grpDisplaceDes.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokName.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportDescript.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchLocalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_rates)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Controls.Add(this.panel3);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(908, 528);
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
            this.imgListBase.Images.SetKeyName(7, "OK.ico");
            this.imgListBase.Images.SetKeyName(8, "Delete.ico");
            this.imgListBase.Images.SetKeyName(9, "Arrow Back Icon 22_22.ico");
            this.imgListBase.Images.SetKeyName(10, "Filetype%20HTML%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(11, "Filetype%20JPG%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(12, "Filetype%20PDF%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(13, "html%20htm%20FF%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(14, "html%20htm%20IE%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(15, "html%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(16, "xls%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(17, "paper Icon.jpg");
            this.imgListBase.Images.SetKeyName(18, "OK_ADD.ico");
            this.imgListBase.Images.SetKeyName(19, "Search.ico");
            this.imgListBase.Images.SetKeyName(20, "Doc2Xls.png");
            this.imgListBase.Images.SetKeyName(21, "Xls2Doc.png");
            this.imgListBase.Images.SetKeyName(22, "ImportFromXls.png");
            // 
            // i_Date
            // 
            this.i_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.i_Date.EditValue = "";
            this.i_Date.EnterMoveNextControl = true;
            this.i_Date.Location = new System.Drawing.Point(3, 18);
            this.i_Date.Name = "i_Date";
            this.i_Date.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.i_Date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.i_Date.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.i_Date.Size = new System.Drawing.Size(89, 20);
            this.i_Date.TabIndex = 0;
            this.i_Date.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.i_Date.Validating += new System.ComponentModel.CancelEventHandler(this.i_Date_Validating);
            // 
            // i_RecieverSelector
            // 
            this.i_RecieverSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.i_RecieverSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.i_RecieverSelector.Appearance.Options.UseBackColor = true;
            this.i_RecieverSelector.Appearance.Options.UseFont = true;
            this.i_RecieverSelector.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.i_RecieverSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.i_RecieverSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.i_RecieverSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.i_RecieverSelector.IsSimpleControl = true;
            this.i_RecieverSelector.LableText = "دريافت کننده کالا";
            this.i_RecieverSelector.Location = new System.Drawing.Point(373, 3);
            this.i_RecieverSelector.MessageCode = "انتخاب دريافت کننده کالا";
            this.i_RecieverSelector.Name = "i_RecieverSelector";
            this.i_RecieverSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.i_RecieverSelector.Size = new System.Drawing.Size(263, 69);
            this.i_RecieverSelector.TabIndex = 0;
            // 
            // btnRemove
            // 
            this.btnRemove.ImageIndex = 4;
            this.btnRemove.ImageList = this.imageList1;
            this.btnRemove.Location = new System.Drawing.Point(5, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 23);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "حذف";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OK.ico");
            this.imageList1.Images.SetKeyName(1, "Save4.ico");
            this.imageList1.Images.SetKeyName(2, "TurnOff2.ico");
            this.imageList1.Images.SetKeyName(3, "Add.ico");
            this.imageList1.Images.SetKeyName(4, "Delete.ico");
            this.imageList1.Images.SetKeyName(5, "OFF.ico");
            this.imageList1.Images.SetKeyName(6, "OK_ADD.ico");
            // 
            // btnStore
            // 
            this.btnStore.ImageIndex = 0;
            this.btnStore.ImageList = this.imageList1;
            this.btnStore.Location = new System.Drawing.Point(91, 4);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(79, 23);
            this.btnStore.TabIndex = 1;
            this.btnStore.Text = "تاييد";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageIndex = 6;
            this.btnAdd.ImageList = this.imageList1;
            this.btnAdd.Location = new System.Drawing.Point(176, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(79, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.ToolTip = "تاييد رديف جاري و افزودن يک رديف جديد به حواله";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdData
            // 
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdData.Location = new System.Drawing.Point(0, 250);
            this.grdData.MainView = this.grvInsertRows;
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(639, 222);
            this.grdData.TabIndex = 3;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInsertRows});
            // 
            // grvInsertRows
            // 
            this.grvInsertRows.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvInsertRows.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvInsertRows.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvInsertRows.Appearance.Empty.Options.UseBackColor = true;
            this.grvInsertRows.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvInsertRows.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvInsertRows.Appearance.Preview.Options.UseTextOptions = true;
            this.grvInsertRows.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvInsertRows.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvInsertRows.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvInsertRows.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvInsertRows.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grvInsertRows.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvInsertRows.Appearance.Row.Options.UseFont = true;
            this.grvInsertRows.Appearance.Row.Options.UseTextOptions = true;
            this.grvInsertRows.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvInsertRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsName,
            this.colGoodsCount,
            this.colGoodsMeasure,
            this.colRow,
            this.colOLDCode,
            this.colCode});
            this.grvInsertRows.GridControl = this.grdData;
            this.grvInsertRows.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvInsertRows.Name = "grvInsertRows";
            this.grvInsertRows.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvInsertRows.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvInsertRows.OptionsBehavior.AutoPopulateColumns = false;
            this.grvInsertRows.OptionsBehavior.Editable = false;
            this.grvInsertRows.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvInsertRows.OptionsLayout.LayoutVersion = "1.0";
            this.grvInsertRows.OptionsLayout.StoreAllOptions = true;
            this.grvInsertRows.OptionsNavigation.UseTabKey = false;
            this.grvInsertRows.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvInsertRows.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvInsertRows.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvInsertRows.OptionsView.EnableAppearanceEvenRow = true;
            this.grvInsertRows.OptionsView.EnableAppearanceOddRow = true;
            this.grvInsertRows.OptionsView.ShowAutoFilterRow = true;
            this.grvInsertRows.OptionsView.ShowFooter = true;
            this.grvInsertRows.OptionsView.ShowGroupPanel = false;
            this.grvInsertRows.OptionsView.ShowIndicator = false;
            this.grvInsertRows.PreviewFieldName = "RowDescription";
            this.grvInsertRows.PreviewIndent = 0;
            this.grvInsertRows.RowSeparatorHeight = 3;
            this.grvInsertRows.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRow, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvInsertRows.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colGoodsName
            // 
            this.colGoodsName.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsName.Caption = "شرح";
            this.colGoodsName.FieldName = "Name";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 215;
            // 
            // colGoodsCount
            // 
            this.colGoodsCount.Caption = "تعداد/مقدار";
            this.colGoodsCount.DisplayFormat.FormatString = "###,###.###";
            this.colGoodsCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoodsCount.FieldName = "Quantity";
            this.colGoodsCount.Name = "colGoodsCount";
            this.colGoodsCount.OptionsColumn.ReadOnly = true;
            this.colGoodsCount.Visible = true;
            this.colGoodsCount.VisibleIndex = 1;
            this.colGoodsCount.Width = 93;
            // 
            // colGoodsMeasure
            // 
            this.colGoodsMeasure.Caption = "واحد";
            this.colGoodsMeasure.FieldName = "MeasureName";
            this.colGoodsMeasure.Name = "colGoodsMeasure";
            this.colGoodsMeasure.OptionsColumn.ReadOnly = true;
            this.colGoodsMeasure.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colGoodsMeasure.Visible = true;
            this.colGoodsMeasure.VisibleIndex = 0;
            this.colGoodsMeasure.Width = 72;
            // 
            // colRow
            // 
            this.colRow.Caption = "رديف";
            this.colRow.FieldName = "RowNo";
            this.colRow.Name = "colRow";
            this.colRow.OptionsColumn.ReadOnly = true;
            this.colRow.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRow.SummaryItem.FieldName = "Row";
            this.colRow.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRow.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRow.Visible = true;
            this.colRow.VisibleIndex = 5;
            this.colRow.Width = 89;
            // 
            // colOLDCode
            // 
            this.colOLDCode.Caption = "کد محلي";
            this.colOLDCode.FieldName = "LocalCode";
            this.colOLDCode.Name = "colOLDCode";
            this.colOLDCode.OptionsColumn.ReadOnly = true;
            this.colOLDCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colOLDCode.Visible = true;
            this.colOLDCode.VisibleIndex = 4;
            this.colOLDCode.Width = 96;
            // 
            // colCode
            // 
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            this.colCode.Width = 70;
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 1;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(90, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnClose);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 494);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(908, 34);
            this.panel3.TabIndex = 0;
            this.panel3.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnRemove);
            this.panel4.Controls.Add(this.btnStore);
            this.panel4.Controls.Add(this.btnAdd);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 464);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(263, 30);
            this.panel4.TabIndex = 1;
            // 
            // txtExportType
            // 
            this.txtExportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExportType.EnterMoveNextControl = true;
            this.txtExportType.Location = new System.Drawing.Point(3, 18);
            this.txtExportType.Name = "txtExportType";
            this.txtExportType.Properties.ReadOnly = true;
            this.txtExportType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExportType.Size = new System.Drawing.Size(308, 20);
            this.txtExportType.TabIndex = 0;
            // 
            // tblReciver
            // 
            this.tblReciver.ColumnCount = 3;
            this.tblReciver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblReciver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblReciver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tblReciver.Controls.Add(this.t3Selector, 1, 0);
            this.tblReciver.Controls.Add(this.i_RecieverSelector, 0, 0);
            this.tblReciver.Controls.Add(this.grpDateGeneral, 2, 0);
            this.tblReciver.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblReciver.Location = new System.Drawing.Point(0, 97);
            this.tblReciver.Name = "tblReciver";
            this.tblReciver.RowCount = 1;
            this.tblReciver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblReciver.Size = new System.Drawing.Size(639, 75);
            this.tblReciver.TabIndex = 0;
            // 
            // t3Selector
            // 
            this.t3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.t3Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t3Selector.Appearance.Options.UseBackColor = true;
            this.t3Selector.Appearance.Options.UseFont = true;
            this.t3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.t3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t3Selector.IsSimpleControl = true;
            this.t3Selector.LableText = "واحد تحويل گيرنده کالا";
            this.t3Selector.Location = new System.Drawing.Point(104, 3);
            this.t3Selector.MessageCode = "ORG_CC_Selector";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector.Size = new System.Drawing.Size(263, 69);
            this.t3Selector.TabIndex = 1;
            this.t3Selector.Visible = false;
            // 
            // grpDateGeneral
            // 
            this.grpDateGeneral.Controls.Add(this.i_Date);
            this.grpDateGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDateGeneral.Location = new System.Drawing.Point(3, 3);
            this.grpDateGeneral.Name = "grpDateGeneral";
            this.grpDateGeneral.Size = new System.Drawing.Size(95, 69);
            this.grpDateGeneral.TabIndex = 2;
            this.grpDateGeneral.TabStop = false;
            this.grpDateGeneral.Text = "تاريخ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtExportType);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(314, 47);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نوع حواله";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grdData);
            this.splitContainerControl1.Panel1.Controls.Add(this.chkPreviewLine);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlGrdTop);
            this.splitContainerControl1.Panel1.Controls.Add(this.tblExpType6);
            this.splitContainerControl1.Panel1.Controls.Add(this.tblReciver);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel4);
            this.splitContainerControl1.Panel2.MinSize = 263;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(908, 494);
            this.splitContainerControl1.SplitterPosition = 263;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // chkPreviewLine
            // 
            this.chkPreviewLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkPreviewLine.Location = new System.Drawing.Point(0, 472);
            this.chkPreviewLine.Name = "chkPreviewLine";
            this.chkPreviewLine.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPreviewLine.Properties.Appearance.Options.UseFont = true;
            this.chkPreviewLine.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPreviewLine.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreviewLine.Properties.Caption = "نمايش توضيحات";
            this.chkPreviewLine.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkPreviewLine.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreviewLine.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPreviewLine.Size = new System.Drawing.Size(639, 22);
            this.chkPreviewLine.TabIndex = 4;
            this.chkPreviewLine.Visible = false;
            this.chkPreviewLine.CheckedChanged += new System.EventHandler(this.chkPreviewLine_CheckedChanged);
            // 
            // pnlGrdTop
            // 
            this.pnlGrdTop.Controls.Add(this.progressBarControl1);
            this.pnlGrdTop.Controls.Add(this.chkShowLastRows);
            this.pnlGrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrdTop.Location = new System.Drawing.Point(0, 224);
            this.pnlGrdTop.Name = "pnlGrdTop";
            this.pnlGrdTop.Size = new System.Drawing.Size(639, 26);
            this.pnlGrdTop.TabIndex = 2;
            this.pnlGrdTop.Visible = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarControl1.Location = new System.Drawing.Point(2, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(449, 22);
            this.progressBarControl1.TabIndex = 1;
            this.progressBarControl1.Visible = false;
            // 
            // chkShowLastRows
            // 
            this.chkShowLastRows.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkShowLastRows.Location = new System.Drawing.Point(451, 2);
            this.chkShowLastRows.Name = "chkShowLastRows";
            this.chkShowLastRows.Properties.Appearance.Options.UseTextOptions = true;
            this.chkShowLastRows.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowLastRows.Properties.Caption = "نمايش رديف\u200Fهاي ذخيره شده";
            this.chkShowLastRows.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkShowLastRows.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowLastRows.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowLastRows.Size = new System.Drawing.Size(186, 22);
            this.chkShowLastRows.TabIndex = 0;
            this.chkShowLastRows.CheckedChanged += new System.EventHandler(this.chkShowLastRows_CheckedChanged);
            // 
            // tblExpType6
            // 
            this.tblExpType6.ColumnCount = 3;
            this.tblExpType6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblExpType6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblExpType6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tblExpType6.Controls.Add(this.grpDateType6, 0, 0);
            this.tblExpType6.Controls.Add(this.grpDisplaceDes, 0, 0);
            this.tblExpType6.Controls.Add(this.groupBox8, 0, 0);
            this.tblExpType6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblExpType6.Location = new System.Drawing.Point(0, 172);
            this.tblExpType6.Name = "tblExpType6";
            this.tblExpType6.RowCount = 1;
            this.tblExpType6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblExpType6.Size = new System.Drawing.Size(639, 52);
            this.tblExpType6.TabIndex = 1;
            // 
            // grpDateType6
            // 
            this.grpDateType6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDateType6.Location = new System.Drawing.Point(3, 3);
            this.grpDateType6.Name = "grpDateType6";
            this.grpDateType6.Size = new System.Drawing.Size(95, 46);
            this.grpDateType6.TabIndex = 2;
            this.grpDateType6.TabStop = false;
            this.grpDateType6.Text = "تاريخ";
            // 
            // grpDisplaceDes
            // 
            this.grpDisplaceDes.Controls.Add(this.stkSelectorT6_Des);
            this.grpDisplaceDes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDisplaceDes.Location = new System.Drawing.Point(104, 3);
            this.grpDisplaceDes.Name = "grpDisplaceDes";
            this.grpDisplaceDes.Size = new System.Drawing.Size(263, 46);
            this.grpDisplaceDes.TabIndex = 1;
            this.grpDisplaceDes.TabStop = false;
            this.grpDisplaceDes.Text = "انبار مقصد";
            // 
            // stkSelectorT6_Des
            // 
            this.stkSelectorT6_Des.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stkSelectorT6_Des.Appearance.Options.UseFont = true;
            this.stkSelectorT6_Des.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stkSelectorT6_Des.Cursor = System.Windows.Forms.Cursors.Default;
            this.stkSelectorT6_Des.Dock = System.Windows.Forms.DockStyle.Top;
            this.stkSelectorT6_Des.DropDownRows = 7;
            this.stkSelectorT6_Des.IsSimpleControl = true;
            this.stkSelectorT6_Des.LableText = "";
            this.stkSelectorT6_Des.Location = new System.Drawing.Point(3, 18);
            this.stkSelectorT6_Des.MessageCode = "UC_STKCMB";
            this.stkSelectorT6_Des.Name = "stkSelectorT6_Des";
            this.stkSelectorT6_Des.OnlyForAccessStocks = false;
            this.stkSelectorT6_Des.PopUpWith = 0;
            this.stkSelectorT6_Des.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stkSelectorT6_Des.Size = new System.Drawing.Size(257, 23);
            this.stkSelectorT6_Des.SuperTip = null;
            this.stkSelectorT6_Des.TabIndex = 0;
            this.stkSelectorT6_Des.ToolTipController = null;
            this.stkSelectorT6_Des.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.stkSelectorT6_Des.ValueMember = "";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.stkSelectorT6_99);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(373, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(263, 46);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "انبار بين راهي";
            // 
            // stkSelectorT6_99
            // 
            this.stkSelectorT6_99.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stkSelectorT6_99.Appearance.Options.UseFont = true;
            this.stkSelectorT6_99.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stkSelectorT6_99.Cursor = System.Windows.Forms.Cursors.Default;
            this.stkSelectorT6_99.Dock = System.Windows.Forms.DockStyle.Top;
            this.stkSelectorT6_99.DropDownRows = 7;
            this.stkSelectorT6_99.IsSimpleControl = true;
            this.stkSelectorT6_99.LableText = "";
            this.stkSelectorT6_99.Location = new System.Drawing.Point(3, 18);
            this.stkSelectorT6_99.MessageCode = "UC_STKCMB";
            this.stkSelectorT6_99.Name = "stkSelectorT6_99";
            this.stkSelectorT6_99.OnlyForAccessStocks = false;
            this.stkSelectorT6_99.PopUpWith = 0;
            this.stkSelectorT6_99.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stkSelectorT6_99.Size = new System.Drawing.Size(257, 23);
            toolTipTitleItem1.Text = "توصيه مي شود انباري با کد 7-99 به نام انبار بين راهي ايجاد و انتخاب کنيد";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "اين انبار، موجودي کالا را پس از تاييد حواله  و خروج کالا از انبار مبدا تا زمان تاييد و ورود کالا به انبار مقصد کنترل خواهد کرد.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.stkSelectorT6_99.SuperTip = superToolTip1;
            this.stkSelectorT6_99.TabIndex = 0;
            this.stkSelectorT6_99.ToolTip = "توصيه مي شود انباري با کد 7-99 به نام انبار بين راهي ايجاد و انتخاب کنيد";
            this.stkSelectorT6_99.ToolTipController = null;
            this.stkSelectorT6_99.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.stkSelectorT6_99.ValueMember = "";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.tableLayoutPanel2);
            this.panelControl1.Controls.Add(this.groupBox4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(639, 97);
            this.panelControl1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(639, 53);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtStokName);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(323, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(313, 47);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "انبار";
            // 
            // txtStokName
            // 
            this.txtStokName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStokName.EnterMoveNextControl = true;
            this.txtStokName.Location = new System.Drawing.Point(3, 18);
            this.txtStokName.Name = "txtStokName";
            this.txtStokName.Properties.ReadOnly = true;
            this.txtStokName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStokName.Size = new System.Drawing.Size(307, 20);
            this.txtStokName.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtExportDescript);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 53);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(639, 44);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "شرح حواله";
            // 
            // txtExportDescript
            // 
            this.txtExportDescript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExportDescript.EditValue = "";
            this.txtExportDescript.EnterMoveNextControl = true;
            this.txtExportDescript.Location = new System.Drawing.Point(3, 18);
            this.txtExportDescript.Name = "txtExportDescript";
            this.txtExportDescript.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExportDescript.Size = new System.Drawing.Size(633, 20);
            this.txtExportDescript.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.groupBox1);
            this.xtraScrollableControl1.Controls.Add(this.chk_Accrual);
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(263, 464);
            this.xtraScrollableControl1.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uC_STK_3LevelSelector1);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.i_ArticleSelector);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 235);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب کالا";
            // 
            // uC_STK_3LevelSelector1
            // 
            this.uC_STK_3LevelSelector1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_STK_3LevelSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_STK_3LevelSelector1.Appearance.Options.UseBackColor = true;
            this.uC_STK_3LevelSelector1.Appearance.Options.UseFont = true;
            this.uC_STK_3LevelSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_STK_3LevelSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_STK_3LevelSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_STK_3LevelSelector1.IsSimpleControl = true;
            this.uC_STK_3LevelSelector1.LableText = "";
            this.uC_STK_3LevelSelector1.Location = new System.Drawing.Point(3, 18);
            this.uC_STK_3LevelSelector1.MessageCode = "UC_STK_3LevelSelector";
            this.uC_STK_3LevelSelector1.Name = "uC_STK_3LevelSelector1";
            this.uC_STK_3LevelSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_STK_3LevelSelector1.Size = new System.Drawing.Size(240, 95);
            this.uC_STK_3LevelSelector1.TabIndex = 0;
            this.uC_STK_3LevelSelector1.SelectedItemChanged += new UC_STK_3LevelSelector.SelectedItemChangedHandeler(this.uC_STK_3LevelSelector1_SelectedItemChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnSearchLocalCode);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox7.Location = new System.Drawing.Point(3, 110);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.groupBox7.Size = new System.Drawing.Size(240, 51);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "کد محلي کالا";
            // 
            // btnSearchLocalCode
            // 
            this.btnSearchLocalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearchLocalCode.EnterMoveNextControl = true;
            this.btnSearchLocalCode.Location = new System.Drawing.Point(5, 18);
            this.btnSearchLocalCode.Name = "btnSearchLocalCode";
            this.btnSearchLocalCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchLocalCode.Properties.Appearance.Options.UseFont = true;
            this.btnSearchLocalCode.Properties.Appearance.Options.UseTextOptions = true;
            this.btnSearchLocalCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnSearchLocalCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnSearchLocalCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.btnSearchLocalCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearchLocalCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnSearchLocalCode.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSearchLocalCode_Properties_ButtonClick);
            this.btnSearchLocalCode.Size = new System.Drawing.Size(230, 22);
            this.btnSearchLocalCode.TabIndex = 0;
            this.btnSearchLocalCode.Leave += new System.EventHandler(this.btnSearchLocalCode_Leave);
            // 
            // i_ArticleSelector
            // 
            this.i_ArticleSelector.ActiveOnly = false;
            this.i_ArticleSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.i_ArticleSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.i_ArticleSelector.Appearance.Options.UseBackColor = true;
            this.i_ArticleSelector.Appearance.Options.UseFont = true;
            this.i_ArticleSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.i_ArticleSelector.BtnComboVisible = false;
            this.i_ArticleSelector.CodeLenPercentOfNameLen = 51;
            this.i_ArticleSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.i_ArticleSelector.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.i_ArticleSelector.IsAccrual = false;
            this.i_ArticleSelector.IsSimpleControl = true;
            this.i_ArticleSelector.LableText = "کالا";
            this.i_ArticleSelector.Location = new System.Drawing.Point(3, 161);
            this.i_ArticleSelector.MessageCode = "كنترل انتخاب كالا";
            this.i_ArticleSelector.Name = "i_ArticleSelector";
            this.i_ArticleSelector.RemainOnly = true;
            this.i_ArticleSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.i_ArticleSelector.SelectedCacheFileBaseName = "ExpArtSelector";
            this.i_ArticleSelector.Size = new System.Drawing.Size(240, 71);
            this.i_ArticleSelector.TabIndex = 2;
            this.i_ArticleSelector.SelectedItemChanged += new UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.i_ArticleSelector_SelectedItemChanged);
            // 
            // chk_Accrual
            // 
            this.chk_Accrual.AutoSize = true;
            this.chk_Accrual.Checked = true;
            this.chk_Accrual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Accrual.Dock = System.Windows.Forms.DockStyle.Top;
            this.chk_Accrual.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chk_Accrual.Location = new System.Drawing.Point(0, 0);
            this.chk_Accrual.Name = "chk_Accrual";
            this.chk_Accrual.Size = new System.Drawing.Size(246, 18);
            this.chk_Accrual.TabIndex = 0;
            this.chk_Accrual.Text = "دارايي";
            this.chk_Accrual.UseVisualStyleBackColor = true;
            this.chk_Accrual.CheckedChanged += new System.EventHandler(this.chk_Accrual_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.uS_STK_ArticlesValuesForExport1);
            this.panelControl2.Controls.Add(this.groupBox6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 253);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(3);
            this.panelControl2.Size = new System.Drawing.Size(246, 364);
            this.panelControl2.TabIndex = 2;
            // 
            // uS_STK_ArticlesValuesForExport1
            // 
            this.uS_STK_ArticlesValuesForExport1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uS_STK_ArticlesValuesForExport1.Appearance.Options.UseFont = true;
            this.uS_STK_ArticlesValuesForExport1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uS_STK_ArticlesValuesForExport1.CurrentDataVisible = true;
            this.uS_STK_ArticlesValuesForExport1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uS_STK_ArticlesValuesForExport1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uS_STK_ArticlesValuesForExport1.IsSimpleControl = true;
            this.uS_STK_ArticlesValuesForExport1.LableText = "";
            this.uS_STK_ArticlesValuesForExport1.Location = new System.Drawing.Point(5, 162);
            this.uS_STK_ArticlesValuesForExport1.MessageCode = "UC_STK_ArticlesValuesForExport";
            this.uS_STK_ArticlesValuesForExport1.Name = "uS_STK_ArticlesValuesForExport1";
            this.uS_STK_ArticlesValuesForExport1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uS_STK_ArticlesValuesForExport1.Size = new System.Drawing.Size(236, 197);
            this.uS_STK_ArticlesValuesForExport1.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.uC_GoodsQuanByMeasure1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(5, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(236, 158);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "تعداد";
            // 
            // uC_GoodsQuanByMeasure1
            // 
            this.uC_GoodsQuanByMeasure1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_GoodsQuanByMeasure1.Appearance.Options.UseFont = true;
            this.uC_GoodsQuanByMeasure1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_GoodsQuanByMeasure1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_GoodsQuanByMeasure1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_GoodsQuanByMeasure1.IsSimpleControl = true;
            this.uC_GoodsQuanByMeasure1.LableText = "";
            this.uC_GoodsQuanByMeasure1.Location = new System.Drawing.Point(3, 18);
            this.uC_GoodsQuanByMeasure1.MessageCode = "نمايش گر موجودي";
            this.uC_GoodsQuanByMeasure1.Name = "uC_GoodsQuanByMeasure1";
            this.uC_GoodsQuanByMeasure1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_GoodsQuanByMeasure1.Size = new System.Drawing.Size(230, 137);
            this.uC_GoodsQuanByMeasure1.TabIndex = 0;
            this.uC_GoodsQuanByMeasure1.Load += new System.EventHandler(this.uC_GoodsQuanByMeasure1_Load);
            // 
            // barAndDockingController_1
            // 
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.iOK,
            this.iAdd,
            this.iDel,
            this.iSave,
            this.iClose,
            this.iSaveControl,
            this.iDeleteProperties,
            this.iExportData,
            this.iSaveToXLS,
            this.iSaveToTXT,
            this.iSaveToHTML,
            this.iSaveToXML,
            this.iSearchArticle,
            this.iFromExcel,
            this.iSaveToExcel});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 13;
            // 
            // bar2
            // 
            this.bar2.BarName = "STK_Menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOK),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSearchArticle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFromExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExportData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "منوي امکانات حواله کالا";
            // 
            // iClose
            // 
            this.iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iClose.Caption = "ببند";
            this.iClose.Id = 5;
            this.iClose.ImageIndex = 6;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSave.Caption = "ذخيره";
            this.iSave.Description = "ذخيره\u200Fي حواله جاري و بستن پنجره";
            this.iSave.Hint = "ذخيره\u200Fي حواله جاري و بستن پنجره";
            this.iSave.Id = 4;
            this.iSave.ImageIndex = 4;
            this.iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iDel
            // 
            this.iDel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDel.Caption = "حذف";
            this.iDel.Description = "حذف رديف جاري";
            this.iDel.Hint = "حذف رديف جاري";
            this.iDel.Id = 3;
            this.iDel.ImageIndex = 8;
            this.iDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iDel.Name = "iDel";
            this.iDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDel_ItemClick);
            // 
            // iAdd
            // 
            this.iAdd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iAdd.Caption = "تاييد و بعدي";
            this.iAdd.Description = "تاييد رديف جاري و افزودن يک رديف جديد به حواله";
            this.iAdd.Hint = "تاييد رديف جاري و افزودن يک رديف جديد به حواله";
            this.iAdd.Id = 2;
            this.iAdd.ImageIndex = 18;
            this.iAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iAdd.Name = "iAdd";
            this.iAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAdd_ItemClick);
            // 
            // iOK
            // 
            this.iOK.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOK.Caption = "تاييد";
            this.iOK.Description = "تاييد رديف جاري";
            this.iOK.Hint = "تاييد رديف جاري";
            this.iOK.Id = 1;
            this.iOK.ImageIndex = 7;
            this.iOK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.iOK.Name = "iOK";
            this.iOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOK_ItemClick);
            // 
            // iSearchArticle
            // 
            this.iSearchArticle.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSearchArticle.Caption = "جستجوي کالا";
            this.iSearchArticle.Description = "جستجو و انتخاب کالا";
            this.iSearchArticle.Hint = "جستجو و انتخاب کالا";
            this.iSearchArticle.Id = 10;
            this.iSearchArticle.ImageIndex = 19;
            this.iSearchArticle.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3));
            this.iSearchArticle.Name = "iSearchArticle";
            this.iSearchArticle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSearchArticle_ItemClick);
            // 
            // iSaveToExcel
            // 
            this.iSaveToExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToExcel.Caption = "خروجی اکسل";
            this.iSaveToExcel.Hint = "ثبت اطلاعات ردیف\u200Cهای حواله در اکسل استاندارد";
            this.iSaveToExcel.Id = 12;
            this.iSaveToExcel.ImageIndex = 20;
            this.iSaveToExcel.Name = "iSaveToExcel";
            this.iSaveToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToExcel_ItemClick);
            // 
            // iFromExcel
            // 
            this.iFromExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iFromExcel.Caption = "ثبت از فايل اکسل";
            this.iFromExcel.Hint = "خواندن فایل اکسل استاندارد و تبدیل به ردیف حواله";
            this.iFromExcel.Id = 11;
            this.iFromExcel.ImageIndex = 22;
            this.iFromExcel.Name = "iFromExcel";
            this.iFromExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFromExcel_ItemClick);
            // 
            // iExportData
            // 
            this.iExportData.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExportData.Caption = "ذخيره اطلاعات";
            this.iExportData.Id = 9;
            this.iExportData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToTXT),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXML)});
            this.iExportData.Name = "iExportData";
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXLS.Caption = "XLS";
            this.iSaveToXLS.Hint = "EXCEL";
            this.iSaveToXLS.Id = 10;
            this.iSaveToXLS.ImageIndex = 16;
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 11;
            this.iSaveToTXT.ImageIndex = 17;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 12;
            this.iSaveToHTML.ImageIndex = 15;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 13;
            this.iSaveToXML.ImageIndex = 10;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امکانات";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOK),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSearchArticle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFromExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveControl, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDeleteProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iSaveControl
            // 
            this.iSaveControl.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveControl.Caption = "ذخيره تنظيمات پنجره";
            this.iSaveControl.Id = 7;
            this.iSaveControl.Name = "iSaveControl";
            this.iSaveControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveControlProperty_ItemClick);
            // 
            // iDeleteProperties
            // 
            this.iDeleteProperties.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDeleteProperties.Caption = "پاک سازي تنظيمات پنجره";
            this.iDeleteProperties.Id = 8;
            this.iDeleteProperties.Name = "iDeleteProperties";
            this.iDeleteProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteProperties_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(908, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Size = new System.Drawing.Size(908, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 528);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(908, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 528);
            // 
            // pnl_rates
            // 
            this.pnl_rates.Location = new System.Drawing.Point(331, 162);
            this.pnl_rates.Name = "pnl_rates";
            this.pnl_rates.Size = new System.Drawing.Size(246, 237);
            this.pnl_rates.TabIndex = 10;
            // 
            // UC_STK_ExportArticle
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_rates);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "حواله کالا";
            this.MessageCode = "پنجره ورود اطلاعات حواله";
            this.Name = "UC_STK_ExportArticle";
            this.Size = new System.Drawing.Size(908, 560);
            this.Load += new System.EventHandler(this.UC_ExportRow_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnl_rates, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.i_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInsertRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExportType.Properties)).EndInit();
            this.tblReciver.ResumeLayout(false);
            this.grpDateGeneral.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPreviewLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrdTop)).EndInit();
            this.pnlGrdTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLastRows.Properties)).EndInit();
            this.tblExpType6.ResumeLayout(false);
            this.grpDisplaceDes.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStokName.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExportDescript.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchLocalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_rates)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdData;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInsertRows;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date i_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCount;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnRemove;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnStore;
        private RATES.UI.ACC.Controls.ExtraT1Selector i_RecieverSelector;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.PanelControl panel4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtExportType;
        private System.Windows.Forms.TableLayoutPanel tblReciver;
        private System.Windows.Forms.GroupBox grpDateGeneral;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtStokName;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private UC_STK_GoodsQuanByMeasure uC_GoodsQuanByMeasure1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsMeasure;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtExportDescript;
        private DevExpress.XtraGrid.Columns.GridColumn colRow;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem iOK;
        private DevExpress.XtraBars.BarButtonItem iAdd;
        private DevExpress.XtraBars.BarButtonItem iDel;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl pnlGrdTop;
        private DevExpress.XtraEditors.CheckEdit chkShowLastRows;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colOLDCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraBars.BarButtonItem iSaveControl;
        private DevExpress.XtraBars.BarButtonItem iDeleteProperties;
        private DevExpress.XtraBars.BarSubItem iExportData;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private DevExpress.XtraEditors.CheckEdit chkPreviewLine;
        private System.Windows.Forms.TableLayoutPanel tblExpType6;
        private System.Windows.Forms.GroupBox groupBox8;
        private UC_STKCMB stkSelectorT6_99;
        private System.Windows.Forms.GroupBox grpDisplaceDes;
        private UC_STKCMB stkSelectorT6_Des;
        private System.Windows.Forms.GroupBox grpDateType6;
        private DevExpress.XtraBars.BarButtonItem iSearchArticle;
        private UC_STK_ArticlesValuesForExport uS_STK_ArticlesValuesForExport1;
        private DevExpress.XtraEditors.PanelControl pnl_rates;
        private System.Windows.Forms.CheckBox chk_Accrual;
        private System.Windows.Forms.GroupBox groupBox1;
        private UC_STK_3LevelSelector uC_STK_3LevelSelector1;
        private System.Windows.Forms.GroupBox groupBox7;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btnSearchLocalCode;
        private UC_STK_ArticlesSelector i_ArticleSelector;
        private DevExpress.XtraBars.BarButtonItem iFromExcel;
        private DevExpress.XtraBars.BarButtonItem iSaveToExcel;
    }
}
