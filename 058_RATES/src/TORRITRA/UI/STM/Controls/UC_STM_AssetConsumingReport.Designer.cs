namespace TORRITRA.UI.STM.Controls
{
    partial class UC_STM_AssetConsumingReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STM_AssetConsumingReport));
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCodeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity3month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity6month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1year = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalPrice1month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalPrice3month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalPrice6month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalPrice1year = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice3month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice6month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1year = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pStock = new System.Windows.Forms.Panel();
            this.grpStock = new System.Windows.Forms.GroupBox();
            this.chkAllStocks = new DevExpress.XtraEditors.CheckEdit();
            this.stockSelector1 = new TORRITRA.UI.STM.Controls.StockSelector();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcelOutput = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintGrd = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.pStock.SuspendLayout();
            this.grpStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStocks.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Size = new System.Drawing.Size(918, 694);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "8-Chap1.png");
            this.imgListBase.Images.SetKeyName(1, "10-Close.png");
            this.imgListBase.Images.SetKeyName(2, "Xls.png");
            this.imgListBase.Images.SetKeyName(3, "Paak Kardan Tanzimat.png");
            this.imgListBase.Images.SetKeyName(4, "Zakhire Tanzimat.png");
            this.imgListBase.Images.SetKeyName(5, "Bazkhani.png");
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdList.EmbeddedNavigator
            // 
            this.grdList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Location = new System.Drawing.Point(0, 132);
            this.grdList.MainView = this.grvList;
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(918, 521);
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
            this.colAssetCodeId,
            this.colUnitName,
            this.colQuantity1month,
            this.colQuantity3month,
            this.colQuantity6month,
            this.colQuantity1year,
            this.colFinalPrice1month,
            this.colFinalPrice3month,
            this.colFinalPrice6month,
            this.colFinalPrice1year,
            this.colPrice1month,
            this.colPrice3month,
            this.colPrice6month,
            this.colPrice1year});
            this.grvList.GridControl = this.grdList;
            this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.Editable = false;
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
            // colRowNum
            // 
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.ToolTip = "رديف";
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 15;
            this.colRowNum.Width = 47;
            // 
            // colAssetCodeName
            // 
            this.colAssetCodeName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAssetCodeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAssetCodeName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAssetCodeName.Caption = "نام كالا";
            this.colAssetCodeName.FieldName = "AssetCodeName";
            this.colAssetCodeName.Name = "colAssetCodeName";
            this.colAssetCodeName.OptionsColumn.ReadOnly = true;
            this.colAssetCodeName.ToolTip = "نام كالا";
            this.colAssetCodeName.Visible = true;
            this.colAssetCodeName.VisibleIndex = 13;
            this.colAssetCodeName.Width = 117;
            // 
            // colAssetCodeId
            // 
            this.colAssetCodeId.AppearanceHeader.Options.UseTextOptions = true;
            this.colAssetCodeId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAssetCodeId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAssetCodeId.Caption = "کد کالا";
            this.colAssetCodeId.FieldName = "AssetCodeId";
            this.colAssetCodeId.Name = "colAssetCodeId";
            this.colAssetCodeId.OptionsColumn.ReadOnly = true;
            this.colAssetCodeId.ToolTip = "کد کالا";
            this.colAssetCodeId.Visible = true;
            this.colAssetCodeId.VisibleIndex = 14;
            this.colAssetCodeId.Width = 84;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colUnitName.Caption = "واحد سنجش";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.ToolTip = "واحد سنجش";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 12;
            this.colUnitName.Width = 92;
            // 
            // colQuantity1month
            // 
            this.colQuantity1month.Caption = "(مقدار/تعداد (ِيک ماه";
            this.colQuantity1month.DisplayFormat.FormatString = "###,###.###";
            this.colQuantity1month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity1month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQuantity1month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity1month.FieldName = "Quantity1month";
            this.colQuantity1month.Name = "colQuantity1month";
            this.colQuantity1month.Visible = true;
            this.colQuantity1month.VisibleIndex = 11;
            this.colQuantity1month.Width = 42;
            // 
            // colQuantity3month
            // 
            this.colQuantity3month.Caption = "(مقدار/تعداد (ِ3 ماه";
            this.colQuantity3month.DisplayFormat.FormatString = "###,###.###";
            this.colQuantity3month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity3month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQuantity3month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity3month.FieldName = "Quantity3month";
            this.colQuantity3month.Name = "colQuantity3month";
            this.colQuantity3month.Visible = true;
            this.colQuantity3month.VisibleIndex = 8;
            this.colQuantity3month.Width = 47;
            // 
            // colQuantity6month
            // 
            this.colQuantity6month.Caption = "(مقدار/تعداد (6 ماه";
            this.colQuantity6month.DisplayFormat.FormatString = "###,###.###";
            this.colQuantity6month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity6month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQuantity6month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity6month.FieldName = "Quantity6month";
            this.colQuantity6month.Name = "colQuantity6month";
            this.colQuantity6month.Visible = true;
            this.colQuantity6month.VisibleIndex = 5;
            this.colQuantity6month.Width = 44;
            // 
            // colQuantity1year
            // 
            this.colQuantity1year.Caption = "(مقدار/تعداد (ِيک سال";
            this.colQuantity1year.DisplayFormat.FormatString = "###,###.###";
            this.colQuantity1year.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity1year.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQuantity1year.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity1year.FieldName = "Quantity1year";
            this.colQuantity1year.Name = "colQuantity1year";
            this.colQuantity1year.Visible = true;
            this.colQuantity1year.VisibleIndex = 2;
            this.colQuantity1year.Width = 39;
            // 
            // colFinalPrice1month
            // 
            this.colFinalPrice1month.Caption = "(بهاي کل (يک ماه";
            this.colFinalPrice1month.DisplayFormat.FormatString = "###,###.###";
            this.colFinalPrice1month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinalPrice1month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colFinalPrice1month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFinalPrice1month.FieldName = "FinalPrice1month";
            this.colFinalPrice1month.Name = "colFinalPrice1month";
            this.colFinalPrice1month.Visible = true;
            this.colFinalPrice1month.VisibleIndex = 9;
            this.colFinalPrice1month.Width = 56;
            // 
            // colFinalPrice3month
            // 
            this.colFinalPrice3month.Caption = "(بهاي کل (3 ماه";
            this.colFinalPrice3month.DisplayFormat.FormatString = "###,###.###";
            this.colFinalPrice3month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinalPrice3month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colFinalPrice3month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFinalPrice3month.FieldName = "FinalPrice3month";
            this.colFinalPrice3month.Name = "colFinalPrice3month";
            this.colFinalPrice3month.Visible = true;
            this.colFinalPrice3month.VisibleIndex = 6;
            this.colFinalPrice3month.Width = 52;
            // 
            // colFinalPrice6month
            // 
            this.colFinalPrice6month.Caption = "(بهاي کل (6 ماه";
            this.colFinalPrice6month.DisplayFormat.FormatString = "###,###.###";
            this.colFinalPrice6month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinalPrice6month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colFinalPrice6month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFinalPrice6month.FieldName = "FinalPrice6month";
            this.colFinalPrice6month.Name = "colFinalPrice6month";
            this.colFinalPrice6month.Visible = true;
            this.colFinalPrice6month.VisibleIndex = 3;
            this.colFinalPrice6month.Width = 48;
            // 
            // colFinalPrice1year
            // 
            this.colFinalPrice1year.Caption = "(بهاي کل (يک سال";
            this.colFinalPrice1year.DisplayFormat.FormatString = "###,###.###";
            this.colFinalPrice1year.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinalPrice1year.SummaryItem.DisplayFormat = "{0:n0}";
            this.colFinalPrice1year.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFinalPrice1year.FieldName = "FinalPrice1year";
            this.colFinalPrice1year.Name = "colFinalPrice1year";
            this.colFinalPrice1year.Visible = true;
            this.colFinalPrice1year.VisibleIndex = 0;
            this.colFinalPrice1year.Width = 40;
            // 
            // colPrice1month
            // 
            this.colPrice1month.Caption = "(في ميانگين (يک ماه";
            this.colPrice1month.DisplayFormat.FormatString = "###,###.###";
            this.colPrice1month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice1month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPrice1month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice1month.FieldName = "Price1month";
            this.colPrice1month.Name = "colPrice1month";
            this.colPrice1month.Visible = true;
            this.colPrice1month.VisibleIndex = 10;
            this.colPrice1month.Width = 59;
            // 
            // colPrice3month
            // 
            this.colPrice3month.Caption = "(في ميانگين (3 ماه";
            this.colPrice3month.DisplayFormat.FormatString = "###,###.###";
            this.colPrice3month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice3month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPrice3month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice3month.FieldName = "Price3month";
            this.colPrice3month.Name = "colPrice3month";
            this.colPrice3month.Visible = true;
            this.colPrice3month.VisibleIndex = 7;
            this.colPrice3month.Width = 58;
            // 
            // colPrice6month
            // 
            this.colPrice6month.Caption = "(في ميانگين (6 ماه";
            this.colPrice6month.DisplayFormat.FormatString = "###,###.###";
            this.colPrice6month.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice6month.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPrice6month.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice6month.FieldName = "Price6month";
            this.colPrice6month.Name = "colPrice6month";
            this.colPrice6month.Visible = true;
            this.colPrice6month.VisibleIndex = 4;
            this.colPrice6month.Width = 48;
            // 
            // colPrice1year
            // 
            this.colPrice1year.Caption = "(في ميانگين (يک سال";
            this.colPrice1year.DisplayFormat.FormatString = "###,###.###";
            this.colPrice1year.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice1year.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPrice1year.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice1year.FieldName = "Price1year";
            this.colPrice1year.Name = "colPrice1year";
            this.colPrice1year.Visible = true;
            this.colPrice1year.VisibleIndex = 1;
            this.colPrice1year.Width = 39;
            // 
            // pStock
            // 
            this.pStock.Controls.Add(this.grpStock);
            this.pStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pStock.Location = new System.Drawing.Point(613, 3);
            this.pStock.Name = "pStock";
            this.pStock.Size = new System.Drawing.Size(298, 84);
            this.pStock.TabIndex = 0;
            // 
            // grpStock
            // 
            this.grpStock.Controls.Add(this.chkAllStocks);
            this.grpStock.Controls.Add(this.stockSelector1);
            this.grpStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpStock.Location = new System.Drawing.Point(0, 0);
            this.grpStock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpStock.Name = "grpStock";
            this.grpStock.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpStock.Size = new System.Drawing.Size(298, 84);
            this.grpStock.TabIndex = 18;
            this.grpStock.TabStop = false;
            // 
            // chkAllStocks
            // 
            this.chkAllStocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllStocks.EditValue = true;
            this.chkAllStocks.Location = new System.Drawing.Point(187, -2);
            this.chkAllStocks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAllStocks.Name = "chkAllStocks";
            this.chkAllStocks.Properties.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkAllStocks.Properties.Appearance.Options.UseFont = true;
            this.chkAllStocks.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAllStocks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllStocks.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllStocks.Properties.Caption = " همه انبارها  ";
            this.chkAllStocks.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkAllStocks.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllStocks.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllStocks.Size = new System.Drawing.Size(105, 26);
            this.chkAllStocks.TabIndex = 17;
            this.chkAllStocks.CheckedChanged += new System.EventHandler(this.chkAllStocks_CheckedChanged);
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
            this.stockSelector1.Enabled = false;
            this.stockSelector1.LableText = "انبار";
            this.stockSelector1.LoadByStockManagerId = false;
            this.stockSelector1.Location = new System.Drawing.Point(3, 25);
            this.stockSelector1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.stockSelector1.MessageCode = "StockSelector";
            this.stockSelector1.Name = "stockSelector1";
            this.stockSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockSelector1.SimpleControl = true;
            this.stockSelector1.Size = new System.Drawing.Size(292, 55);
            this.stockSelector1.SpecialStocks = false;
            this.stockSelector1.StockManagerId = -1;
            this.stockSelector1.StockNameEnable = true;
            this.stockSelector1.TabIndex = 5;
            this.stockSelector1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.pStock, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70.37037F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.62963F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(914, 128);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tableLayoutPanel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(918, 132);
            this.panelControl2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLoadData);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 32);
            this.panel1.TabIndex = 7;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLoadData.ImageIndex = 5;
            this.btnLoadData.ImageList = this.imgListBase;
            this.btnLoadData.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnLoadData.Location = new System.Drawing.Point(0, 0);
            this.btnLoadData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(175, 32);
            this.btnLoadData.TabIndex = 7;
            this.btnLoadData.Text = "مشاهده اطلاعات";
            this.btnLoadData.ToolTip = "مشاهده اطلاعات";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // btnSaveFormSettings
            // 
            this.btnSaveFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveFormSettings.ImageIndex = 4;
            this.btnSaveFormSettings.ImageList = this.imgListBase;
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(873, 5);
            this.btnSaveFormSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaveFormSettings.Name = "btnSaveFormSettings";
            this.btnSaveFormSettings.Size = new System.Drawing.Size(34, 32);
            this.btnSaveFormSettings.TabIndex = 9;
            this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
            // 
            // btnDeleteFormSettings
            // 
            this.btnDeleteFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFormSettings.ImageIndex = 3;
            this.btnDeleteFormSettings.ImageList = this.imgListBase;
            this.btnDeleteFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(832, 5);
            this.btnDeleteFormSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(34, 32);
            this.btnDeleteFormSettings.TabIndex = 8;
            this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click);
            // 
            // btnExcelOutput
            // 
            this.btnExcelOutput.ImageIndex = 2;
            this.btnExcelOutput.ImageList = this.imgListBase;
            this.btnExcelOutput.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcelOutput.Location = new System.Drawing.Point(254, 5);
            this.btnExcelOutput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcelOutput.Name = "btnExcelOutput";
            this.btnExcelOutput.Size = new System.Drawing.Size(119, 31);
            this.btnExcelOutput.TabIndex = 7;
            this.btnExcelOutput.Text = "خروجي اکسل";
            this.btnExcelOutput.ToolTip = "خروجي اکسل";
            this.btnExcelOutput.Click += new System.EventHandler(this.btnExcelOutput_Click);
            // 
            // btnPrintGrd
            // 
            this.btnPrintGrd.ImageIndex = 0;
            this.btnPrintGrd.ImageList = this.imgListBase;
            this.btnPrintGrd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPrintGrd.Location = new System.Drawing.Point(129, 5);
            this.btnPrintGrd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintGrd.Name = "btnPrintGrd";
            this.btnPrintGrd.Size = new System.Drawing.Size(119, 31);
            this.btnPrintGrd.TabIndex = 6;
            this.btnPrintGrd.Text = "چاپ\u200C جدول";
            this.btnPrintGrd.ToolTip = "چاپ\u200C جدول";
            this.btnPrintGrd.Click += new System.EventHandler(this.btnPrintGrd_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(6, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(0, 0, 11, 0);
            this.btnClose.Size = new System.Drawing.Size(119, 31);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSaveFormSettings);
            this.panelControl1.Controls.Add(this.btnDeleteFormSettings);
            this.panelControl1.Controls.Add(this.btnExcelOutput);
            this.panelControl1.Controls.Add(this.btnPrintGrd);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 653);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 3, 6, 3);
            this.panelControl1.Size = new System.Drawing.Size(918, 41);
            this.panelControl1.TabIndex = 2;
            // 
            // UC_STM_AssetConsumingReport
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "متوسط مصرف کالا";
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MessageCode = "پنجره: متوسط مصرف کالا";
            this.Name = "UC_STM_AssetConsumingReport";
            this.Size = new System.Drawing.Size(918, 694);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.pStock.ResumeLayout(false);
            this.grpStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStocks.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PRIDALIN.UI.Controls.XtraEditors.GroupCheckBox grStockSelector;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private System.Windows.Forms.Panel pStock;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCodeId;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1month;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity3month;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity6month;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1year;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalPrice1month;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalPrice3month;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalPrice6month;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalPrice1year;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1month;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice3month;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice6month;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1year;
        private DevExpress.XtraEditors.SimpleButton btnExcelOutput;
        private DevExpress.XtraEditors.SimpleButton btnPrintGrd;
        private System.Windows.Forms.GroupBox grpStock;
        private DevExpress.XtraEditors.CheckEdit chkAllStocks;
        private StockSelector stockSelector1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnLoadData;
        private DevExpress.XtraEditors.SimpleButton btnSaveFormSettings;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFormSettings;

    }
}
