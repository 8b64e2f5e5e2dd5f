namespace RATES.UI.ACC.RPT.Controls
{
    partial class UC_STK_RPT_AllImpots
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_RPT_AllImpots));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOpenDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkAutoWithGrv = new DevExpress.XtraEditors.CheckEdit();
            this.btnReportInfo = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbYears = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdDocMain = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSumRowValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEtcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colICreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIUserDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYYYY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDYYYY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocControlCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeatureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProviderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProviderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeLGa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameLGA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeLGf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameLGF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIRDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocRowDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRN = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdDocMain);
            this.pnlBase.Controls.Add(this.tableLayoutPanel2);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(975, 466);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Close2-18.png");
            this.imgListBase.Images.SetKeyName(1, "Xls.png");
            this.imgListBase.Images.SetKeyName(2, "17-Remove Settings.png");
            this.imgListBase.Images.SetKeyName(3, "Zakhire Tanzimat.png");
            this.imgListBase.Images.SetKeyName(4, "DataServer 3-1.png");
            this.imgListBase.Images.SetKeyName(5, "13-Print.png");
            this.imgListBase.Images.SetKeyName(6, "7-TolidSanad.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOpenDoc);
            this.panelControl1.Controls.Add(this.btnImport);
            this.panelControl1.Controls.Add(this.btnSaveFormSettings);
            this.panelControl1.Controls.Add(this.btnDeleteFormSettings);
            this.panelControl1.Controls.Add(this.btnCreateExcel);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 425);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(975, 41);
            this.panelControl1.TabIndex = 4;
            // 
            // btnOpenDoc
            // 
            this.btnOpenDoc.ImageIndex = 6;
            this.btnOpenDoc.ImageList = this.imgListBase;
            this.btnOpenDoc.Location = new System.Drawing.Point(338, 5);
            this.btnOpenDoc.Name = "btnOpenDoc";
            this.btnOpenDoc.Size = new System.Drawing.Size(120, 24);
            this.btnOpenDoc.TabIndex = 5;
            this.btnOpenDoc.Text = "نمايش سند";
            this.btnOpenDoc.ToolTip = "مايش سندِ رسيدِ انتخاب شده";
            this.btnOpenDoc.Click += new System.EventHandler(this.btnOpenDoc_Click);
            // 
            // btnImport
            // 
            this.btnImport.ImageIndex = 5;
            this.btnImport.ImageList = this.imgListBase;
            this.btnImport.Location = new System.Drawing.Point(212, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(120, 24);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "چاپ رسيد";
            this.btnImport.ToolTip = "چاپ رسيدِ انتخاب شده";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSaveFormSettings
            // 
            this.btnSaveFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveFormSettings.ImageIndex = 3;
            this.btnSaveFormSettings.ImageList = this.imgListBase;
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(911, 6);
            this.btnSaveFormSettings.Name = "btnSaveFormSettings";
            this.btnSaveFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnSaveFormSettings.TabIndex = 1;
            this.btnSaveFormSettings.TabStop = false;
            this.btnSaveFormSettings.ToolTip = "ذخيره تنظيمات پنجره";
            this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
            // 
            // btnDeleteFormSettings
            // 
            this.btnDeleteFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFormSettings.ImageIndex = 2;
            this.btnDeleteFormSettings.ImageList = this.imgListBase;
            this.btnDeleteFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(943, 5);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnDeleteFormSettings.TabIndex = 0;
            this.btnDeleteFormSettings.TabStop = false;
            this.btnDeleteFormSettings.ToolTip = "پاک کردن تنظيمات پنجره";
            this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click);
            // 
            // btnCreateExcel
            // 
            this.btnCreateExcel.ImageIndex = 1;
            this.btnCreateExcel.ImageList = this.imgListBase;
            this.btnCreateExcel.Location = new System.Drawing.Point(86, 5);
            this.btnCreateExcel.Name = "btnCreateExcel";
            this.btnCreateExcel.Size = new System.Drawing.Size(120, 24);
            this.btnCreateExcel.TabIndex = 2;
            this.btnCreateExcel.Text = "دريافت اکسل";
            this.btnCreateExcel.Click += new System.EventHandler(this.btnCreateExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.t3Selector, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(975, 63);
            this.tableLayoutPanel2.TabIndex = 5;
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
            this.t3Selector.Enabled = false;
            this.t3Selector.IsSimpleControl = true;
            this.t3Selector.LableText = "انتخاب مرکز";
            this.t3Selector.Location = new System.Drawing.Point(158, 3);
            this.t3Selector.MessageCode = "انتخاب مرکز ِمالي";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector.Size = new System.Drawing.Size(404, 57);
            this.t3Selector.TabIndex = 7;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.chkAutoWithGrv);
            this.panelControl2.Controls.Add(this.btnReportInfo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panelControl2.Size = new System.Drawing.Size(155, 63);
            this.panelControl2.TabIndex = 3;
            // 
            // chkAutoWithGrv
            // 
            this.chkAutoWithGrv.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAutoWithGrv.Location = new System.Drawing.Point(0, 10);
            this.chkAutoWithGrv.Name = "chkAutoWithGrv";
            this.chkAutoWithGrv.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Properties.Caption = "تنظيم جدول در صفحه";
            this.chkAutoWithGrv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Size = new System.Drawing.Size(150, 19);
            this.chkAutoWithGrv.TabIndex = 0;
            this.chkAutoWithGrv.CheckedChanged += new System.EventHandler(this.chkAutoWithGrv_CheckedChanged);
            // 
            // btnReportInfo
            // 
            this.btnReportInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReportInfo.ImageIndex = 4;
            this.btnReportInfo.ImageList = this.imgListBase;
            this.btnReportInfo.Location = new System.Drawing.Point(3, 33);
            this.btnReportInfo.Name = "btnReportInfo";
            this.btnReportInfo.Size = new System.Drawing.Size(120, 24);
            this.btnReportInfo.TabIndex = 1;
            this.btnReportInfo.Text = "دريافت گزارش";
            this.btnReportInfo.ToolTip = "بررسي اطلاعات و دريافت گزارش براساس تنظيمات اعمال شده";
            this.btnReportInfo.Click += new System.EventHandler(this.btnReportInfo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbYears);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(568, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(404, 57);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سال مالي";
            // 
            // cmbYears
            // 
            this.cmbYears.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbYears.Location = new System.Drawing.Point(3, 18);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbYears.Size = new System.Drawing.Size(398, 20);
            this.cmbYears.TabIndex = 1;
            // 
            // grdDocMain
            // 
            this.grdDocMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grdDocMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocMain.Font = new System.Drawing.Font("RAFont3TAH", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdDocMain.Location = new System.Drawing.Point(0, 63);
            this.grdDocMain.MainView = this.grv;
            this.grdDocMain.Name = "grdDocMain";
            this.grdDocMain.Size = new System.Drawing.Size(975, 362);
            this.grdDocMain.TabIndex = 6;
            this.grdDocMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(182)))), ((int)(((byte)(148)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(240)))), ((int)(((byte)(222)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupButton.Options.UseTextOptions = true;
            this.grv.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.grv.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 11.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.ColumnPanelRowHeight = 30;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSumRowValue,
            this.colRowValue,
            this.colEtcValue,
            this.colToll,
            this.colTax,
            this.colFee,
            this.colQuantity,
            this.colName,
            this.colISerial,
            this.colICreateDate,
            this.colIUserDate,
            this.colMM,
            this.colYYYY,
            this.colDYYYY,
            this.colDocId,
            this.colDocNumber,
            this.colDocControlCode,
            this.colDocDate,
            this.colImportType,
            this.colIState,
            this.colInvoiceNumber,
            this.colMeatureUnit,
            this.colProviderCode,
            this.colProviderName,
            this.colStockName,
            this.colCodeLT,
            this.colNameLT,
            this.colCodeLGa,
            this.colNameLGA,
            this.colCodeLGf,
            this.colNameLGF,
            this.colLocalCode,
            this.colReceiverT3Code,
            this.colReceiverT3Name,
            this.colSenderT3Code,
            this.colSenderT3Name,
            this.colT3Name,
            this.colIRDetail,
            this.colIDetail,
            this.colDocRowDetail,
            this.colDocDetail,
            this.colCode,
            this.colId,
            this.colStockCode,
            this.colT3Code,
            this.colRN});
            this.grv.GridControl = this.grdDocMain;
            this.grv.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grv.GroupPanelText = " ";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grv.OptionsNavigation.AutoMoveRowFocus = false;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsSelection.UseIndicatorForSelection = false;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRN, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            // 
            // colSumRowValue
            // 
            this.colSumRowValue.AppearanceCell.Options.UseTextOptions = true;
            this.colSumRowValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSumRowValue.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colSumRowValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colSumRowValue.AppearanceHeader.Options.UseFont = true;
            this.colSumRowValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colSumRowValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumRowValue.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colSumRowValue.Caption = "جمع بهای رديف";
            this.colSumRowValue.DisplayFormat.FormatString = "###,##0";
            this.colSumRowValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumRowValue.FieldName = "SumRowValue";
            this.colSumRowValue.MinWidth = 100;
            this.colSumRowValue.Name = "colSumRowValue";
            this.colSumRowValue.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSumRowValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSumRowValue.ToolTip = "جمع بهای رديف";
            this.colSumRowValue.Visible = true;
            this.colSumRowValue.VisibleIndex = 0;
            this.colSumRowValue.Width = 100;
            // 
            // colRowValue
            // 
            this.colRowValue.AppearanceCell.Options.UseTextOptions = true;
            this.colRowValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRowValue.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRowValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRowValue.AppearanceHeader.Options.UseFont = true;
            this.colRowValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowValue.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRowValue.Caption = "في نهايي";
            this.colRowValue.DisplayFormat.FormatString = "###,##0.##";
            this.colRowValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRowValue.FieldName = "RowValue";
            this.colRowValue.MinWidth = 100;
            this.colRowValue.Name = "colRowValue";
            this.colRowValue.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRowValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colRowValue.ToolTip = "في نهايي = حاصل جمع في، ماليات، عوارض و ساير عوامل کاهنده و افزاينده";
            this.colRowValue.Visible = true;
            this.colRowValue.VisibleIndex = 1;
            this.colRowValue.Width = 100;
            // 
            // colEtcValue
            // 
            this.colEtcValue.AppearanceCell.Options.UseTextOptions = true;
            this.colEtcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colEtcValue.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colEtcValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colEtcValue.AppearanceHeader.Options.UseFont = true;
            this.colEtcValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colEtcValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEtcValue.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEtcValue.Caption = "ساير";
            this.colEtcValue.DisplayFormat.FormatString = "###,##0.##";
            this.colEtcValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEtcValue.FieldName = "EtcValue";
            this.colEtcValue.MinWidth = 100;
            this.colEtcValue.Name = "colEtcValue";
            this.colEtcValue.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEtcValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colEtcValue.ToolTip = "ساير عوامل افزاينده و کاهنده";
            this.colEtcValue.Visible = true;
            this.colEtcValue.VisibleIndex = 2;
            this.colEtcValue.Width = 100;
            // 
            // colToll
            // 
            this.colToll.AppearanceCell.Options.UseTextOptions = true;
            this.colToll.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colToll.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colToll.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colToll.AppearanceHeader.Options.UseFont = true;
            this.colToll.AppearanceHeader.Options.UseTextOptions = true;
            this.colToll.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colToll.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colToll.Caption = "عوارض";
            this.colToll.DisplayFormat.FormatString = "###,##0.##";
            this.colToll.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToll.FieldName = "Toll";
            this.colToll.MinWidth = 100;
            this.colToll.Name = "colToll";
            this.colToll.SummaryItem.DisplayFormat = "{0:n0}";
            this.colToll.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colToll.ToolTip = "عوارض";
            this.colToll.Visible = true;
            this.colToll.VisibleIndex = 3;
            this.colToll.Width = 100;
            // 
            // colTax
            // 
            this.colTax.AppearanceCell.Options.UseTextOptions = true;
            this.colTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTax.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colTax.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colTax.AppearanceHeader.Options.UseFont = true;
            this.colTax.AppearanceHeader.Options.UseTextOptions = true;
            this.colTax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTax.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colTax.Caption = "ماليات";
            this.colTax.DisplayFormat.FormatString = "###,##0.##";
            this.colTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTax.FieldName = "Tax";
            this.colTax.MinWidth = 100;
            this.colTax.Name = "colTax";
            this.colTax.SummaryItem.DisplayFormat = "{0:n0}";
            this.colTax.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colTax.ToolTip = "ماليات";
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 4;
            this.colTax.Width = 100;
            // 
            // colFee
            // 
            this.colFee.AppearanceCell.Options.UseTextOptions = true;
            this.colFee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFee.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colFee.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colFee.AppearanceHeader.Options.UseFont = true;
            this.colFee.AppearanceHeader.Options.UseTextOptions = true;
            this.colFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFee.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colFee.Caption = "في";
            this.colFee.DisplayFormat.FormatString = "###,##0";
            this.colFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFee.FieldName = "Fee";
            this.colFee.MinWidth = 100;
            this.colFee.Name = "colFee";
            this.colFee.SummaryItem.DisplayFormat = "{0:n0}";
            this.colFee.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colFee.ToolTip = "في";
            this.colFee.Visible = true;
            this.colFee.VisibleIndex = 5;
            this.colFee.Width = 100;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colQuantity.AppearanceHeader.Options.UseFont = true;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colQuantity.Caption = "تعداد";
            this.colQuantity.DisplayFormat.FormatString = "###,##0.###";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 100;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.ToolTip = "تعداد";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            this.colQuantity.Width = 100;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.Caption = "عنوان کالا";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 250;
            this.colName.Name = "colName";
            this.colName.ToolTip = "عنوان کالا";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 8;
            this.colName.Width = 250;
            // 
            // colISerial
            // 
            this.colISerial.AppearanceCell.Options.UseTextOptions = true;
            this.colISerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colISerial.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colISerial.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colISerial.AppearanceHeader.Options.UseFont = true;
            this.colISerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colISerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colISerial.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colISerial.Caption = "سريال رسيد";
            this.colISerial.FieldName = "ISerial";
            this.colISerial.Name = "colISerial";
            this.colISerial.ToolTip = "سريال رسيد";
            this.colISerial.Width = 79;
            // 
            // colICreateDate
            // 
            this.colICreateDate.AppearanceCell.Options.UseTextOptions = true;
            this.colICreateDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colICreateDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colICreateDate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colICreateDate.AppearanceHeader.Options.UseFont = true;
            this.colICreateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colICreateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colICreateDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colICreateDate.Caption = "تاريخ ثبت رسيد";
            this.colICreateDate.FieldName = "ICreateDate";
            this.colICreateDate.Name = "colICreateDate";
            this.colICreateDate.ToolTip = "تاريخ ثبت رسيد";
            this.colICreateDate.Width = 112;
            // 
            // colIUserDate
            // 
            this.colIUserDate.AppearanceCell.Options.UseTextOptions = true;
            this.colIUserDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIUserDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colIUserDate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colIUserDate.AppearanceHeader.Options.UseFont = true;
            this.colIUserDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colIUserDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIUserDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIUserDate.Caption = "تاريخ کاربر رسيد";
            this.colIUserDate.FieldName = "IUserDate";
            this.colIUserDate.Name = "colIUserDate";
            this.colIUserDate.ToolTip = "تاريخ کاربر رسيد";
            this.colIUserDate.Width = 109;
            // 
            // colMM
            // 
            this.colMM.AppearanceCell.Options.UseTextOptions = true;
            this.colMM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMM.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colMM.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colMM.AppearanceHeader.Options.UseFont = true;
            this.colMM.AppearanceHeader.Options.UseTextOptions = true;
            this.colMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMM.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMM.Caption = "ماه";
            this.colMM.FieldName = "MM";
            this.colMM.Name = "colMM";
            this.colMM.ToolTip = "ماه";
            this.colMM.Visible = true;
            this.colMM.VisibleIndex = 9;
            this.colMM.Width = 27;
            // 
            // colYYYY
            // 
            this.colYYYY.AppearanceCell.Options.UseTextOptions = true;
            this.colYYYY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYYYY.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colYYYY.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colYYYY.AppearanceHeader.Options.UseFont = true;
            this.colYYYY.AppearanceHeader.Options.UseTextOptions = true;
            this.colYYYY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYYYY.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colYYYY.Caption = "سال مالي رسيد";
            this.colYYYY.FieldName = "YYYY";
            this.colYYYY.Name = "colYYYY";
            this.colYYYY.ToolTip = "سال مالي رسيد";
            this.colYYYY.Visible = true;
            this.colYYYY.VisibleIndex = 10;
            this.colYYYY.Width = 97;
            // 
            // colDYYYY
            // 
            this.colDYYYY.AppearanceCell.Options.UseTextOptions = true;
            this.colDYYYY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDYYYY.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDYYYY.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDYYYY.AppearanceHeader.Options.UseFont = true;
            this.colDYYYY.AppearanceHeader.Options.UseTextOptions = true;
            this.colDYYYY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDYYYY.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDYYYY.Caption = "سال مالي سند";
            this.colDYYYY.FieldName = "DYYYY";
            this.colDYYYY.Name = "colDYYYY";
            this.colDYYYY.ToolTip = "سال مالي سند";
            this.colDYYYY.Visible = true;
            this.colDYYYY.VisibleIndex = 11;
            this.colDYYYY.Width = 94;
            // 
            // colDocId
            // 
            this.colDocId.AppearanceCell.Options.UseTextOptions = true;
            this.colDocId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocId.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDocId.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDocId.AppearanceHeader.Options.UseFont = true;
            this.colDocId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocId.Caption = "شناسه سند";
            this.colDocId.FieldName = "DocId";
            this.colDocId.Name = "colDocId";
            this.colDocId.ToolTip = "شناسه سند";
            this.colDocId.Visible = true;
            this.colDocId.VisibleIndex = 12;
            this.colDocId.Width = 83;
            // 
            // colDocNumber
            // 
            this.colDocNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colDocNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocNumber.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDocNumber.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDocNumber.AppearanceHeader.Options.UseFont = true;
            this.colDocNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocNumber.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocNumber.Caption = "شماره سند";
            this.colDocNumber.FieldName = "DocNumber";
            this.colDocNumber.Name = "colDocNumber";
            this.colDocNumber.ToolTip = "شماره سند";
            this.colDocNumber.Visible = true;
            this.colDocNumber.VisibleIndex = 13;
            this.colDocNumber.Width = 72;
            // 
            // colDocControlCode
            // 
            this.colDocControlCode.AppearanceCell.Options.UseTextOptions = true;
            this.colDocControlCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocControlCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDocControlCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDocControlCode.AppearanceHeader.Options.UseFont = true;
            this.colDocControlCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocControlCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocControlCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocControlCode.Caption = "کد کنترل سند";
            this.colDocControlCode.FieldName = "DocControlCode";
            this.colDocControlCode.Name = "colDocControlCode";
            this.colDocControlCode.ToolTip = "کد کنترل سند";
            this.colDocControlCode.Width = 99;
            // 
            // colDocDate
            // 
            this.colDocDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDocDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDocDate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDocDate.AppearanceHeader.Options.UseFont = true;
            this.colDocDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocDate.Caption = "تاريخ سند";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.ToolTip = "تاريخ سند";
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 14;
            this.colDocDate.Width = 73;
            // 
            // colImportType
            // 
            this.colImportType.AppearanceCell.Options.UseTextOptions = true;
            this.colImportType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImportType.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colImportType.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colImportType.AppearanceHeader.Options.UseFont = true;
            this.colImportType.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportType.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colImportType.Caption = "نوع رسيد";
            this.colImportType.FieldName = "ImportType";
            this.colImportType.Name = "colImportType";
            this.colImportType.ToolTip = "نوع رسيد";
            this.colImportType.Visible = true;
            this.colImportType.VisibleIndex = 15;
            this.colImportType.Width = 64;
            // 
            // colIState
            // 
            this.colIState.AppearanceCell.Options.UseTextOptions = true;
            this.colIState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIState.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIState.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colIState.AppearanceHeader.Options.UseFont = true;
            this.colIState.AppearanceHeader.Options.UseTextOptions = true;
            this.colIState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIState.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIState.Caption = "وضعيت رسيد";
            this.colIState.FieldName = "IState";
            this.colIState.Name = "colIState";
            this.colIState.ToolTip = "وضعيت رسيد";
            this.colIState.Visible = true;
            this.colIState.VisibleIndex = 16;
            this.colIState.Width = 88;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colInvoiceNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInvoiceNumber.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colInvoiceNumber.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colInvoiceNumber.AppearanceHeader.Options.UseFont = true;
            this.colInvoiceNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvoiceNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvoiceNumber.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colInvoiceNumber.Caption = "شماره فاکتور";
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.ToolTip = "شماره فاکتور";
            this.colInvoiceNumber.Width = 89;
            // 
            // colMeatureUnit
            // 
            this.colMeatureUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colMeatureUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMeatureUnit.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMeatureUnit.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colMeatureUnit.AppearanceHeader.Options.UseFont = true;
            this.colMeatureUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colMeatureUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMeatureUnit.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMeatureUnit.Caption = "واحد سنجش";
            this.colMeatureUnit.FieldName = "MeatureUnit";
            this.colMeatureUnit.Name = "colMeatureUnit";
            this.colMeatureUnit.ToolTip = "واحد سنجش";
            this.colMeatureUnit.Visible = true;
            this.colMeatureUnit.VisibleIndex = 7;
            this.colMeatureUnit.Width = 76;
            // 
            // colProviderCode
            // 
            this.colProviderCode.AppearanceCell.Options.UseTextOptions = true;
            this.colProviderCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProviderCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colProviderCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colProviderCode.AppearanceHeader.Options.UseFont = true;
            this.colProviderCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colProviderCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProviderCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colProviderCode.Caption = "کد تامين کننده";
            this.colProviderCode.FieldName = "ProviderCode";
            this.colProviderCode.Name = "colProviderCode";
            this.colProviderCode.ToolTip = "کد تامين کننده";
            this.colProviderCode.Visible = true;
            this.colProviderCode.VisibleIndex = 17;
            this.colProviderCode.Width = 106;
            // 
            // colProviderName
            // 
            this.colProviderName.AppearanceCell.Options.UseTextOptions = true;
            this.colProviderName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProviderName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colProviderName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colProviderName.AppearanceHeader.Options.UseFont = true;
            this.colProviderName.AppearanceHeader.Options.UseTextOptions = true;
            this.colProviderName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProviderName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colProviderName.Caption = "عنوان تامين کننده";
            this.colProviderName.FieldName = "ProviderName";
            this.colProviderName.Name = "colProviderName";
            this.colProviderName.ToolTip = "عنوان تامين کننده";
            this.colProviderName.Visible = true;
            this.colProviderName.VisibleIndex = 18;
            this.colProviderName.Width = 122;
            // 
            // colStockName
            // 
            this.colStockName.AppearanceCell.Options.UseTextOptions = true;
            this.colStockName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStockName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colStockName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colStockName.AppearanceHeader.Options.UseFont = true;
            this.colStockName.AppearanceHeader.Options.UseTextOptions = true;
            this.colStockName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStockName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colStockName.Caption = "عنوان انبار";
            this.colStockName.FieldName = "StockName";
            this.colStockName.Name = "colStockName";
            this.colStockName.ToolTip = "عنوان انبار";
            this.colStockName.Visible = true;
            this.colStockName.VisibleIndex = 19;
            this.colStockName.Width = 74;
            // 
            // colCodeLT
            // 
            this.colCodeLT.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeLT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeLT.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCodeLT.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colCodeLT.AppearanceHeader.Options.UseFont = true;
            this.colCodeLT.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodeLT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeLT.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCodeLT.Caption = "کد طبقه کالا";
            this.colCodeLT.FieldName = "CodeLT";
            this.colCodeLT.Name = "colCodeLT";
            this.colCodeLT.ToolTip = "کد طبقه کالا";
            this.colCodeLT.Width = 89;
            // 
            // colNameLT
            // 
            this.colNameLT.AppearanceCell.Options.UseTextOptions = true;
            this.colNameLT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNameLT.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colNameLT.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colNameLT.AppearanceHeader.Options.UseFont = true;
            this.colNameLT.AppearanceHeader.Options.UseTextOptions = true;
            this.colNameLT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNameLT.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colNameLT.Caption = "عنوان طبقه کالا";
            this.colNameLT.FieldName = "NameLT";
            this.colNameLT.Name = "colNameLT";
            this.colNameLT.ToolTip = "عنوان طبقه کالا";
            this.colNameLT.Width = 105;
            // 
            // colCodeLGa
            // 
            this.colCodeLGa.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeLGa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeLGa.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCodeLGa.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colCodeLGa.AppearanceHeader.Options.UseFont = true;
            this.colCodeLGa.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodeLGa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeLGa.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCodeLGa.Caption = "کد گروه اصلي کالا";
            this.colCodeLGa.FieldName = "CodeLGa";
            this.colCodeLGa.Name = "colCodeLGa";
            this.colCodeLGa.ToolTip = "کد گروه اصلي کالا";
            this.colCodeLGa.Width = 115;
            // 
            // colNameLGA
            // 
            this.colNameLGA.AppearanceCell.Options.UseTextOptions = true;
            this.colNameLGA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNameLGA.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colNameLGA.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colNameLGA.AppearanceHeader.Options.UseFont = true;
            this.colNameLGA.AppearanceHeader.Options.UseTextOptions = true;
            this.colNameLGA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNameLGA.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colNameLGA.Caption = "عنوان گروه اصلي کالا";
            this.colNameLGA.FieldName = "NameLGA";
            this.colNameLGA.Name = "colNameLGA";
            this.colNameLGA.ToolTip = "عنوان گروه اصلي کالا";
            this.colNameLGA.Width = 131;
            // 
            // colCodeLGf
            // 
            this.colCodeLGf.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeLGf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeLGf.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCodeLGf.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colCodeLGf.AppearanceHeader.Options.UseFont = true;
            this.colCodeLGf.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodeLGf.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeLGf.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCodeLGf.Caption = "کد گروه فرعي کالا";
            this.colCodeLGf.FieldName = "CodeLGf";
            this.colCodeLGf.Name = "colCodeLGf";
            this.colCodeLGf.ToolTip = "کد گروه فرعي کالا";
            this.colCodeLGf.Width = 112;
            // 
            // colNameLGF
            // 
            this.colNameLGF.AppearanceCell.Options.UseTextOptions = true;
            this.colNameLGF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNameLGF.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colNameLGF.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colNameLGF.AppearanceHeader.Options.UseFont = true;
            this.colNameLGF.AppearanceHeader.Options.UseTextOptions = true;
            this.colNameLGF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNameLGF.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colNameLGF.Caption = "عنوان گروه فرعي کالا";
            this.colNameLGF.FieldName = "NameLGF";
            this.colNameLGF.Name = "colNameLGF";
            this.colNameLGF.ToolTip = "عنوان گروه فرعي کالا";
            this.colNameLGF.Width = 128;
            // 
            // colLocalCode
            // 
            this.colLocalCode.AppearanceCell.Options.UseTextOptions = true;
            this.colLocalCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLocalCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colLocalCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colLocalCode.AppearanceHeader.Options.UseFont = true;
            this.colLocalCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colLocalCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLocalCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colLocalCode.Caption = "کد محلي کالا";
            this.colLocalCode.FieldName = "LocalCode";
            this.colLocalCode.Name = "colLocalCode";
            this.colLocalCode.ToolTip = "کد محلي کالا";
            this.colLocalCode.Visible = true;
            this.colLocalCode.VisibleIndex = 20;
            this.colLocalCode.Width = 87;
            // 
            // colReceiverT3Code
            // 
            this.colReceiverT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colReceiverT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiverT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colReceiverT3Code.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colReceiverT3Code.AppearanceHeader.Options.UseFont = true;
            this.colReceiverT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiverT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiverT3Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colReceiverT3Code.Caption = "کد مرکز دريافت کننده";
            this.colReceiverT3Code.FieldName = "ReceiverT3Code";
            this.colReceiverT3Code.Name = "colReceiverT3Code";
            this.colReceiverT3Code.ToolTip = "کد مرکز دريافت کننده";
            this.colReceiverT3Code.Visible = true;
            this.colReceiverT3Code.VisibleIndex = 21;
            this.colReceiverT3Code.Width = 136;
            // 
            // colReceiverT3Name
            // 
            this.colReceiverT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colReceiverT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colReceiverT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colReceiverT3Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colReceiverT3Name.AppearanceHeader.Options.UseFont = true;
            this.colReceiverT3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiverT3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiverT3Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colReceiverT3Name.Caption = "عنوان مرکز دريافت کننده";
            this.colReceiverT3Name.FieldName = "ReceiverT3Name";
            this.colReceiverT3Name.Name = "colReceiverT3Name";
            this.colReceiverT3Name.ToolTip = "عنوان مرکز دريافت کننده";
            this.colReceiverT3Name.Width = 152;
            // 
            // colSenderT3Code
            // 
            this.colSenderT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colSenderT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSenderT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colSenderT3Code.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colSenderT3Code.AppearanceHeader.Options.UseFont = true;
            this.colSenderT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colSenderT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSenderT3Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colSenderT3Code.Caption = "کد مرکز ارسال کننده";
            this.colSenderT3Code.FieldName = "SenderT3Code";
            this.colSenderT3Code.Name = "colSenderT3Code";
            this.colSenderT3Code.ToolTip = "کد مرکز ارسال کننده";
            this.colSenderT3Code.Visible = true;
            this.colSenderT3Code.VisibleIndex = 22;
            this.colSenderT3Code.Width = 125;
            // 
            // colSenderT3Name
            // 
            this.colSenderT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colSenderT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSenderT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colSenderT3Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colSenderT3Name.AppearanceHeader.Options.UseFont = true;
            this.colSenderT3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colSenderT3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSenderT3Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colSenderT3Name.Caption = "عنوان مرکز ارسال کننده";
            this.colSenderT3Name.FieldName = "SenderT3Name";
            this.colSenderT3Name.Name = "colSenderT3Name";
            this.colSenderT3Name.ToolTip = "عنوان مرکز ارسال کننده";
            this.colSenderT3Name.Width = 141;
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT3Name.AppearanceHeader.Options.UseFont = true;
            this.colT3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.Caption = "عنوان مرکز";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.ToolTip = "عنوان مرکز";
            this.colT3Name.Width = 69;
            // 
            // colIRDetail
            // 
            this.colIRDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colIRDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIRDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIRDetail.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colIRDetail.AppearanceHeader.Options.UseFont = true;
            this.colIRDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colIRDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIRDetail.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIRDetail.Caption = "توضيحات رديف رسيد";
            this.colIRDetail.FieldName = "IRDetail";
            this.colIRDetail.Name = "colIRDetail";
            this.colIRDetail.ToolTip = "توضيحات رديف رسيد";
            this.colIRDetail.Width = 132;
            // 
            // colIDetail
            // 
            this.colIDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colIDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIDetail.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colIDetail.AppearanceHeader.Options.UseFont = true;
            this.colIDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colIDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDetail.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIDetail.Caption = "شرح رسيد";
            this.colIDetail.FieldName = "IDetail";
            this.colIDetail.Name = "colIDetail";
            this.colIDetail.ToolTip = "شرح رسيد";
            this.colIDetail.Width = 67;
            // 
            // colDocRowDetail
            // 
            this.colDocRowDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDocRowDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDocRowDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocRowDetail.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDocRowDetail.AppearanceHeader.Options.UseFont = true;
            this.colDocRowDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocRowDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocRowDetail.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocRowDetail.Caption = "شرح رديف سند";
            this.colDocRowDetail.FieldName = "DocRowDetail";
            this.colDocRowDetail.Name = "colDocRowDetail";
            this.colDocRowDetail.ToolTip = "شرح رديف سند";
            this.colDocRowDetail.Width = 94;
            // 
            // colDocDetail
            // 
            this.colDocDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDocDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDocDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocDetail.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDocDetail.AppearanceHeader.Options.UseFont = true;
            this.colDocDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocDetail.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocDetail.Caption = "شرح سند";
            this.colDocDetail.FieldName = "DocDetail";
            this.colDocDetail.Name = "colDocDetail";
            this.colDocDetail.ToolTip = "شرح سند";
            this.colDocDetail.Width = 64;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colCode.AppearanceHeader.Options.UseFont = true;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCode.Caption = "کد کالا";
            this.colCode.FieldName = "Code";
            this.colCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colCode.MinWidth = 120;
            this.colCode.Name = "colCode";
            this.colCode.ToolTip = "کد کالا";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 23;
            this.colCode.Width = 120;
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colId.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colId.AppearanceHeader.Options.UseFont = true;
            this.colId.AppearanceHeader.Options.UseTextOptions = true;
            this.colId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colId.Caption = "شناسه رسيد";
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 24;
            // 
            // colStockCode
            // 
            this.colStockCode.AppearanceCell.Options.UseTextOptions = true;
            this.colStockCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStockCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colStockCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colStockCode.AppearanceHeader.Options.UseFont = true;
            this.colStockCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colStockCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStockCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colStockCode.Caption = "کد انبار";
            this.colStockCode.FieldName = "StockCode";
            this.colStockCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colStockCode.Name = "colStockCode";
            this.colStockCode.ToolTip = "کد انبار";
            this.colStockCode.Visible = true;
            this.colStockCode.VisibleIndex = 25;
            this.colStockCode.Width = 58;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT3Code.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT3Code.AppearanceHeader.Options.UseFont = true;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Code.Caption = "کد مرکز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.ToolTip = "کد مرکز";
            this.colT3Code.Visible = true;
            this.colT3Code.VisibleIndex = 26;
            this.colT3Code.Width = 53;
            // 
            // colRN
            // 
            this.colRN.AppearanceCell.Options.UseTextOptions = true;
            this.colRN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRN.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRN.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRN.AppearanceHeader.Options.UseFont = true;
            this.colRN.AppearanceHeader.Options.UseTextOptions = true;
            this.colRN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRN.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRN.Caption = "رديف";
            this.colRN.FieldName = "RN";
            this.colRN.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRN.Name = "colRN";
            this.colRN.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRN.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRN.ToolTip = "رديف";
            this.colRN.Visible = true;
            this.colRN.VisibleIndex = 27;
            this.colRN.Width = 52;
            // 
            // UC_STK_RPT_AllImpots
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گزارش رسيدهای ثبت شده";
            this.MessageCode = "پنجره\u200Cی گزارش رسيدهای ثبت شده";
            this.MinimumSize = new System.Drawing.Size(673, 415);
            this.Name = "UC_STK_RPT_AllImpots";
            this.Size = new System.Drawing.Size(975, 466);
            this.Load += new System.EventHandler(this.UC_STK_RPT_AllImpots_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSaveFormSettings;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFormSettings;
        private DevExpress.XtraEditors.SimpleButton btnCreateExcel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkAutoWithGrv;
        private DevExpress.XtraEditors.SimpleButton btnReportInfo;
        private DevExpress.XtraGrid.GridControl grdDocMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colFee;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colToll;
        private DevExpress.XtraGrid.Columns.GridColumn colEtcValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRowValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSumRowValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDiff;
        private DevExpress.XtraGrid.Columns.GridColumn colRN;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYears;
        private DevExpress.XtraGrid.Columns.GridColumn colMM;
        private DevExpress.XtraGrid.Columns.GridColumn colISerial;
        private DevExpress.XtraGrid.Columns.GridColumn colYYYY;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeLGa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeLT;
        private DevExpress.XtraGrid.Columns.GridColumn colDocControlCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDocRowDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colIDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIRDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colIUserDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMeatureUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colProviderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProviderName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colStockCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStockName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDYYYY;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeLGf;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colICreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colImportType;
        private DevExpress.XtraGrid.Columns.GridColumn colIState;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNameLGA;
        private DevExpress.XtraGrid.Columns.GridColumn colNameLGF;
        private DevExpress.XtraGrid.Columns.GridColumn colNameLT;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.SimpleButton btnOpenDoc;
        private DevExpress.XtraEditors.SimpleButton btnImport;
    }
}
