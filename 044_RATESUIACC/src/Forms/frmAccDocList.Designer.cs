namespace RATES.UI.ACC.Forms
{
    partial class frmAccDocList
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccDocList));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.brnSaveDocToExcel = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnselectVahed = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.iNav_imgList = new System.Windows.Forms.ImageList(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTotalBedBesNNbedNbes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBedBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateHs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDayBookNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3OrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3OrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndexOfRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2FlgDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlCodeInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocIdAtOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNeedBankTransfer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.docListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveDocToFile = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iMergeForAudit = new DevExpress.XtraBars.BarButtonItem();
            this.iSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveDocToExecl = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iDelASTCardDoc = new DevExpress.XtraBars.BarButtonItem();
            this.iReturnDocToT3Sender = new DevExpress.XtraBars.BarButtonItem();
            this.iResetForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelCodes = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.detailTextEdit_ = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.t3OrgCodeTextEdit_ = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.totalTextEdit_N = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.label8 = new System.Windows.Forms.Label();
            this.nTotalTextEdit_N = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTextEdit_Date = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.label9 = new System.Windows.Forms.Label();
            this.userDateTextEdit_Date = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.label7 = new System.Windows.Forms.Label();
            this.t3OrgNameTextEdit_ = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.controlCodeTextEdit_ = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.label = new System.Windows.Forms.Label();
            this.docNoTextEdit_N = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDocId = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.memT3AccessDetail = new DevExpress.XtraEditors.MemoEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iFinish = new DevExpress.XtraBars.BarButtonItem();
            this.iselectVahed = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelCodes.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.t3OrgCodeTextEdit_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTextEdit_N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTotalTextEdit_N.Properties)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTextEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userDateTextEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t3OrgNameTextEdit_.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlCodeTextEdit_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docNoTextEdit_N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memT3AccessDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gridControl1);
            this.pnlBase.Controls.Add(this.memT3AccessDetail);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 275);
            this.pnlBase.Size = new System.Drawing.Size(846, 326);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.Controls.Add(this.brnSaveDocToExcel);
            this.panelControl1.Controls.Add(this.btnselectVahed);
            this.panelControl1.Controls.Add(this.progressBarControl1);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 287);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(846, 39);
            this.panelControl1.TabIndex = 1;
            // 
            // brnSaveDocToExcel
            // 
            this.brnSaveDocToExcel.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brnSaveDocToExcel.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.brnSaveDocToExcel.Appearance.Options.UseFont = true;
            this.brnSaveDocToExcel.Appearance.Options.UseForeColor = true;
            this.brnSaveDocToExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.brnSaveDocToExcel.ImageIndex = 5;
            this.brnSaveDocToExcel.ImageList = this.imageList1;
            this.brnSaveDocToExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.brnSaveDocToExcel.Location = new System.Drawing.Point(189, 6);
            this.brnSaveDocToExcel.Name = "brnSaveDocToExcel";
            this.brnSaveDocToExcel.Size = new System.Drawing.Size(30, 25);
            this.brnSaveDocToExcel.TabIndex = 3;
            this.brnSaveDocToExcel.ToolTip = "ذخيره\u200Cی سند در فايل اکسل";
            this.brnSaveDocToExcel.Click += new System.EventHandler(this.brnSaveDocToExcel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Refresh_1616.ico");
            this.imageList1.Images.SetKeyName(1, "Beband.png");
            this.imageList1.Images.SetKeyName(2, "Chaap.png");
            this.imageList1.Images.SetKeyName(3, "CheckMark.jpg");
            this.imageList1.Images.SetKeyName(4, "Confirm.png");
            this.imageList1.Images.SetKeyName(5, "Doc2Xls.png");
            // 
            // btnselectVahed
            // 
            this.btnselectVahed.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnselectVahed.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnselectVahed.Appearance.Options.UseFont = true;
            this.btnselectVahed.Appearance.Options.UseForeColor = true;
            this.btnselectVahed.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnselectVahed.Location = new System.Drawing.Point(261, 6);
            this.btnselectVahed.Name = "btnselectVahed";
            this.btnselectVahed.Size = new System.Drawing.Size(140, 25);
            this.btnselectVahed.TabIndex = 1;
            this.btnselectVahed.Text = "انتخاب واحد تابعه";
            this.btnselectVahed.Visible = false;
            this.btnselectVahed.Click += new System.EventHandler(this.btnselectVahed_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressBarControl1.Location = new System.Drawing.Point(444, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(400, 35);
            this.progressBarControl1.TabIndex = 0;
            this.progressBarControl1.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.ImageIndex = 0;
            this.btnRefresh.ImageList = this.imageList1;
            this.btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(225, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(30, 25);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.ToolTip = "بازخواني اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Appearance.Options.UseForeColor = true;
            this.btnSelect.ImageIndex = 4;
            this.btnSelect.ImageList = this.imageList1;
            this.btnSelect.Location = new System.Drawing.Point(96, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 25);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.ToolTip = "انتخاب و مشاهده سند";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(3, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "ببند";
            this.btnClose.ToolTip = "بستن پنجره";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // iNav_imgList
            // 
            this.iNav_imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iNav_imgList.ImageStream")));
            this.iNav_imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.iNav_imgList.Images.SetKeyName(0, "Refresh1.ico");
            this.iNav_imgList.Images.SetKeyName(1, "OFF.ico");
            this.iNav_imgList.Images.SetKeyName(2, "OK.ico");
            this.iNav_imgList.Images.SetKeyName(3, "Save5.ico");
            this.iNav_imgList.Images.SetKeyName(4, "SaveFloppy.ico");
            this.iNav_imgList.Images.SetKeyName(5, "OK_ADD.ico");
            this.iNav_imgList.Images.SetKeyName(6, "RETDOC.ico");
            this.iNav_imgList.Images.SetKeyName(7, "DelConfigs.ico");
            this.iNav_imgList.Images.SetKeyName(8, "Export_32x32.png");
            this.iNav_imgList.Images.SetKeyName(9, "ExportToCSV_32x32.png");
            this.iNav_imgList.Images.SetKeyName(10, "ExportToHTML_32x32.png");
            this.iNav_imgList.Images.SetKeyName(11, "ExportToImage_32x32.png");
            this.iNav_imgList.Images.SetKeyName(12, "ExportToMHT_32x32.png");
            this.iNav_imgList.Images.SetKeyName(13, "ExportToPDF_32x32.png");
            this.iNav_imgList.Images.SetKeyName(14, "ExportToRTF_32x32.png");
            this.iNav_imgList.Images.SetKeyName(15, "ExportToText_32x32.png");
            this.iNav_imgList.Images.SetKeyName(16, "ExportToXLS_32x32.png");
            this.iNav_imgList.Images.SetKeyName(17, "ExportToXLSX_32x32.png");
            this.iNav_imgList.Images.SetKeyName(18, "ExportToXPS_32x32.png");
            this.iNav_imgList.Images.SetKeyName(19, "TimelineView32x32.png");
            this.iNav_imgList.Images.SetKeyName(20, "1.bmp");
            this.iNav_imgList.Images.SetKeyName(21, "Xls.png");
            this.iNav_imgList.Images.SetKeyName(22, "Doc2Xls.png");
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(846, 223);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.GroupButton.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.GroupRow.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTotalBedBesNNbedNbes,
            this.colNBedBes,
            this.colT3Name,
            this.colT3Code,
            this.colDateHs,
            this.colDetail,
            this.colDocNo,
            this.colDayBookNo,
            this.colT3OrgName,
            this.colT3OrgCode,
            this.colControlCode,
            this.colIndexOfRow,
            this.colUserDate,
            this.colT2FlgDate,
            this.colDocState,
            this.colDocType,
            this.colCreator,
            this.colId,
            this.colControlCodeInt,
            this.colDocIdAtOrg,
            this.colAuditor,
            this.colNeedBankTransfer});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = "براي گروه بندي، يك يا چند سر ستون را در اين مكان قرار دهيد";
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "T3Code", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsLayout.LayoutVersion = "3";
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colTotalBedBesNNbedNbes
            // 
            this.colTotalBedBesNNbedNbes.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colTotalBedBesNNbedNbes.AppearanceCell.Options.UseFont = true;
            this.colTotalBedBesNNbedNbes.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBedBesNNbedNbes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBedBesNNbedNbes.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBedBesNNbedNbes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBedBesNNbedNbes.Caption = "جمع كل";
            this.colTotalBedBesNNbedNbes.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBedBesNNbedNbes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBedBesNNbedNbes.FieldName = "Total";
            this.colTotalBedBesNNbedNbes.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTotalBedBesNNbedNbes.Name = "colTotalBedBesNNbedNbes";
            this.colTotalBedBesNNbedNbes.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBedBesNNbedNbes.OptionsColumn.ReadOnly = true;
            this.colTotalBedBesNNbedNbes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBedBesNNbedNbes.Visible = true;
            this.colTotalBedBesNNbedNbes.VisibleIndex = 0;
            this.colTotalBedBesNNbedNbes.Width = 124;
            // 
            // colNBedBes
            // 
            this.colNBedBes.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colNBedBes.AppearanceCell.Options.UseFont = true;
            this.colNBedBes.AppearanceCell.Options.UseTextOptions = true;
            this.colNBedBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNBedBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colNBedBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNBedBes.Caption = "جمع نقدي";
            this.colNBedBes.DisplayFormat.FormatString = "###,###.##";
            this.colNBedBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBedBes.FieldName = "NTotal";
            this.colNBedBes.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colNBedBes.Name = "colNBedBes";
            this.colNBedBes.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNBedBes.OptionsColumn.ReadOnly = true;
            this.colNBedBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNBedBes.Visible = true;
            this.colNBedBes.VisibleIndex = 1;
            this.colNBedBes.Width = 138;
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.Caption = "مركز";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT3Name.OptionsColumn.ReadOnly = true;
            this.colT3Name.Width = 165;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Code.Caption = "كد مركز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.Width = 109;
            // 
            // colDateHs
            // 
            this.colDateHs.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDateHs.AppearanceCell.Options.UseFont = true;
            this.colDateHs.AppearanceCell.Options.UseTextOptions = true;
            this.colDateHs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDateHs.Caption = "تاريخ ايجاد";
            this.colDateHs.FieldName = "Date";
            this.colDateHs.Name = "colDateHs";
            this.colDateHs.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDateHs.OptionsColumn.ReadOnly = true;
            this.colDateHs.Visible = true;
            this.colDateHs.VisibleIndex = 5;
            this.colDateHs.Width = 51;
            // 
            // colDetail
            // 
            this.colDetail.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDetail.AppearanceCell.Options.UseFont = true;
            this.colDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetail.Caption = "شرح سند";
            this.colDetail.FieldName = "Detail";
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDetail.OptionsColumn.ReadOnly = true;
            this.colDetail.Visible = true;
            this.colDetail.VisibleIndex = 6;
            this.colDetail.Width = 165;
            // 
            // colDocNo
            // 
            this.colDocNo.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDocNo.AppearanceCell.Options.UseFont = true;
            this.colDocNo.AppearanceCell.Options.UseTextOptions = true;
            this.colDocNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDocNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 7;
            this.colDocNo.Width = 39;
            // 
            // colDayBookNo
            // 
            this.colDayBookNo.AppearanceCell.Options.UseTextOptions = true;
            this.colDayBookNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDayBookNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colDayBookNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDayBookNo.Caption = "شماره دفتر روزنامه";
            this.colDayBookNo.FieldName = "DaybookNo";
            this.colDayBookNo.Name = "colDayBookNo";
            this.colDayBookNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDayBookNo.OptionsColumn.ReadOnly = true;
            this.colDayBookNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colDayBookNo.Width = 89;
            // 
            // colT3OrgName
            // 
            this.colT3OrgName.AppearanceCell.Options.UseTextOptions = true;
            this.colT3OrgName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3OrgName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3OrgName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3OrgName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3OrgName.Caption = "ارسال كننده";
            this.colT3OrgName.FieldName = "T3OrgName";
            this.colT3OrgName.Name = "colT3OrgName";
            this.colT3OrgName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT3OrgName.OptionsColumn.ReadOnly = true;
            this.colT3OrgName.Width = 66;
            // 
            // colT3OrgCode
            // 
            this.colT3OrgCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT3OrgCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT3OrgCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3OrgCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3OrgCode.Caption = "كد ارسال كننده سند";
            this.colT3OrgCode.FieldName = "T3OrgCode";
            this.colT3OrgCode.Name = "colT3OrgCode";
            this.colT3OrgCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT3OrgCode.OptionsColumn.ReadOnly = true;
            this.colT3OrgCode.Width = 73;
            // 
            // colControlCode
            // 
            this.colControlCode.AppearanceCell.Options.UseTextOptions = true;
            this.colControlCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colControlCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colControlCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colControlCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colControlCode.Caption = "كد كنترل";
            this.colControlCode.FieldName = "ControlCode";
            this.colControlCode.Name = "colControlCode";
            this.colControlCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colControlCode.OptionsColumn.ReadOnly = true;
            this.colControlCode.Visible = true;
            this.colControlCode.VisibleIndex = 9;
            this.colControlCode.Width = 62;
            // 
            // colIndexOfRow
            // 
            this.colIndexOfRow.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.colIndexOfRow.AppearanceCell.Options.UseFont = true;
            this.colIndexOfRow.AppearanceCell.Options.UseTextOptions = true;
            this.colIndexOfRow.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIndexOfRow.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colIndexOfRow.AppearanceHeader.Options.UseFont = true;
            this.colIndexOfRow.AppearanceHeader.Options.UseTextOptions = true;
            this.colIndexOfRow.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIndexOfRow.Caption = "رديف";
            this.colIndexOfRow.FieldName = "IndexOfRow";
            this.colIndexOfRow.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colIndexOfRow.MinWidth = 15;
            this.colIndexOfRow.Name = "colIndexOfRow";
            this.colIndexOfRow.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colIndexOfRow.OptionsColumn.AllowMove = false;
            this.colIndexOfRow.OptionsColumn.AllowSize = false;
            this.colIndexOfRow.OptionsColumn.FixedWidth = true;
            this.colIndexOfRow.OptionsColumn.ReadOnly = true;
            this.colIndexOfRow.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colIndexOfRow.Visible = true;
            this.colIndexOfRow.VisibleIndex = 11;
            this.colIndexOfRow.Width = 40;
            // 
            // colUserDate
            // 
            this.colUserDate.AppearanceCell.Options.UseTextOptions = true;
            this.colUserDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUserDate.Caption = "تاريخ كاربر";
            this.colUserDate.FieldName = "UserDate";
            this.colUserDate.Name = "colUserDate";
            this.colUserDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colUserDate.OptionsColumn.ReadOnly = true;
            // 
            // colT2FlgDate
            // 
            this.colT2FlgDate.AppearanceCell.Options.UseTextOptions = true;
            this.colT2FlgDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2FlgDate.Caption = "تاريخ ثبت كد اعتبار";
            this.colT2FlgDate.FieldName = "T2FlgDate";
            this.colT2FlgDate.Name = "colT2FlgDate";
            this.colT2FlgDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT2FlgDate.OptionsColumn.ReadOnly = true;
            // 
            // colDocState
            // 
            this.colDocState.AppearanceCell.Options.UseTextOptions = true;
            this.colDocState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocState.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocState.Caption = "وضعيت سند";
            this.colDocState.FieldName = "DocState";
            this.colDocState.Name = "colDocState";
            this.colDocState.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDocState.OptionsColumn.ReadOnly = true;
            this.colDocState.Visible = true;
            this.colDocState.VisibleIndex = 3;
            this.colDocState.Width = 54;
            // 
            // colDocType
            // 
            this.colDocType.AppearanceCell.Options.UseTextOptions = true;
            this.colDocType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocType.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocType.Caption = "نوع سند";
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.ReadOnly = true;
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 2;
            this.colDocType.Width = 47;
            // 
            // colCreator
            // 
            this.colCreator.AppearanceCell.Options.UseTextOptions = true;
            this.colCreator.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreator.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCreator.Caption = "توليد كننده";
            this.colCreator.FieldName = "Creator";
            this.colCreator.Name = "colCreator";
            this.colCreator.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCreator.OptionsColumn.ReadOnly = true;
            this.colCreator.Visible = true;
            this.colCreator.VisibleIndex = 4;
            // 
            // colId
            // 
            this.colId.Caption = "شناسه توليد";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colControlCodeInt
            // 
            this.colControlCodeInt.Caption = "کد کنترل عددي";
            this.colControlCodeInt.FieldName = "ControlCodeInt";
            this.colControlCodeInt.Name = "colControlCodeInt";
            this.colControlCodeInt.OptionsColumn.ReadOnly = true;
            this.colControlCodeInt.Visible = true;
            this.colControlCodeInt.VisibleIndex = 8;
            this.colControlCodeInt.Width = 43;
            // 
            // colDocIdAtOrg
            // 
            this.colDocIdAtOrg.Caption = "شناسه ي سند پيش از ارسال";
            this.colDocIdAtOrg.FieldName = "DocIdAtOrg";
            this.colDocIdAtOrg.Name = "colDocIdAtOrg";
            this.colDocIdAtOrg.OptionsColumn.ReadOnly = true;
            // 
            // colAuditor
            // 
            this.colAuditor.Caption = "رسيدگي کننده";
            this.colAuditor.FieldName = "Auditor";
            this.colAuditor.Name = "colAuditor";
            this.colAuditor.Visible = true;
            this.colAuditor.VisibleIndex = 10;
            // 
            // colNeedBankTransfer
            // 
            this.colNeedBankTransfer.Caption = "حواله";
            this.colNeedBankTransfer.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colNeedBankTransfer.FieldName = "NeedBankTransfer";
            this.colNeedBankTransfer.Name = "colNeedBankTransfer";
            this.colNeedBankTransfer.OptionsColumn.ReadOnly = true;
            this.colNeedBankTransfer.ToolTip = "نياز به حواله دارد";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // docListItemBindingSource
            // 
            this.docListItemBindingSource.DataSource = typeof(RATES.BL.Acc.DocListItem);
            // 
            // timer1
            // 
            this.timer1.Interval = 180000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // barAndDockingController_1
            // 
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barAndDockingController_1.AppearancesRibbon.FormCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesRibbon.FormCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barAndDockingController_1.AppearancesRibbon.FormCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.ItemCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.ItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.ItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.barAndDockingController_1.AppearancesRibbon.Item.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesRibbon.Item.Options.UseFont = true;
            this.barAndDockingController_1.AppearancesRibbon.Item.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesRibbon.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesRibbon.Item.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.barAndDockingController_1.AppearancesRibbon.PageGroupCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesRibbon.PageGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesRibbon.PageGroupCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.barAndDockingController_1.PropertiesBar.LargeIcons = true;
            this.barAndDockingController_1.PropertiesRibbon.ScaleIcons = true;
            // 
            // iClose
            // 
            this.iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iClose.Caption = "ببند";
            this.iClose.Hint = "بستن پنجره جاري";
            this.iClose.Id = 3;
            this.iClose.ImageIndex = 1;
            this.iClose.LargeImageIndex = 1;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iSaveDocToFile
            // 
            this.iSaveDocToFile.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveDocToFile.Caption = "ذخيره سند در فايل";
            this.iSaveDocToFile.Hint = "ذخيره اطلاعات سند انتخابي در يک فايل قابل بازيافت";
            this.iSaveDocToFile.Id = 12;
            this.iSaveDocToFile.ImageIndex = 4;
            this.iSaveDocToFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.iSaveDocToFile.LargeImageIndex = 4;
            this.iSaveDocToFile.Name = "iSaveDocToFile";
            this.iSaveDocToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveDocToFile_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Caption = "بازخواني اطلاعات";
            this.iRefresh.Hint = "تغييرات انجام شده در اطلاعات جاري را بررسي و در صورت نياز ليست را بازسازي خواهد" +
    " کزد.";
            this.iRefresh.Id = 5;
            this.iRefresh.ImageIndex = 0;
            this.iRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.iRefresh.LargeImageIndex = 0;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // iMergeForAudit
            // 
            this.iMergeForAudit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iMergeForAudit.Appearance.Options.UseTextOptions = true;
            this.iMergeForAudit.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.iMergeForAudit.Caption = "تجميع اسناد";
            this.iMergeForAudit.Hint = "تجميع اسناد انتخابي در يک سند جهت بررسي و رسيدگي - تجميع اسناد سيستم\u200Fهاي مختلف" +
    " توصيه نمي\u200Fشود.";
            this.iMergeForAudit.Id = 13;
            this.iMergeForAudit.ImageIndex = 5;
            this.iMergeForAudit.LargeImageIndex = 5;
            this.iMergeForAudit.Name = "iMergeForAudit";
            this.iMergeForAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMergeForAudit_ItemClick);
            // 
            // iSelect
            // 
            this.iSelect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSelect.Caption = "انتخاب";
            this.iSelect.Hint = "باز کردن سند انتخاب شده در ليست و بستن پنجره";
            this.iSelect.Id = 4;
            this.iSelect.ImageIndex = 2;
            this.iSelect.LargeImageIndex = 2;
            this.iSelect.Name = "iSelect";
            this.iSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSelect_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSelect, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveDocToExecl),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMergeForAudit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveDocToFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelASTCardDoc, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iReturnDocToT3Sender),
            new DevExpress.XtraBars.LinkPersistInfo(this.iResetForm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem2.Caption = "ذخيره به عنوان";
            this.barSubItem2.Hint = "ذخيره اطلاعات موجود در ليست با فرمت انتخابي";
            this.barSubItem2.Id = 6;
            this.barSubItem2.ImageIndex = 8;
            this.barSubItem2.LargeImageIndex = 8;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToTXT)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 7;
            this.iSaveToHTML.ImageIndex = 10;
            this.iSaveToHTML.LargeImageIndex = 10;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXLS.Caption = "XLS";
            this.iSaveToXLS.Hint = "EXCEL";
            this.iSaveToXLS.Id = 8;
            this.iSaveToXLS.ImageIndex = 16;
            this.iSaveToXLS.LargeImageIndex = 16;
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 9;
            this.iSaveToXML.ImageIndex = 8;
            this.iSaveToXML.LargeImageIndex = 8;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 10;
            this.iSaveToTXT.ImageIndex = 15;
            this.iSaveToTXT.LargeImageIndex = 15;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // iSaveDocToExecl
            // 
            this.iSaveDocToExecl.Caption = "ذخيره\u200Cی سند در اکسل";
            this.iSaveDocToExecl.Id = 9;
            this.iSaveDocToExecl.ImageIndex = 22;
            this.iSaveDocToExecl.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.X)));
            this.iSaveDocToExecl.Name = "iSaveDocToExecl";
            this.iSaveDocToExecl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveDocToExecl_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem1.Caption = "زمان بازخواني";
            this.barEditItem1.CaptionAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.EditValue = ((long)(180));
            this.barEditItem1.Hint = "با اين عدد مي توانيد فاصله\u200Fي زماني بين دو بازخواني خودکار را به ثانيه تنظيم کنيد";
            this.barEditItem1.Id = 5;
            this.barEditItem1.ImageIndex = 19;
            this.barEditItem1.LargeImageIndex = 19;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 35;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[1-9][0-9][0-9][0-9]?";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit1.ValidateOnEnterKey = true;
            // 
            // iExcel
            // 
            this.iExcel.Caption = "ذخبره جدول در اکسل";
            this.iExcel.Description = "ذخبره جدول در اکسل";
            this.iExcel.Hint = "ذخبره جدول در اکسل";
            this.iExcel.Id = 8;
            this.iExcel.ImageIndex = 21;
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iDelASTCardDoc
            // 
            this.iDelASTCardDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelASTCardDoc.Caption = "حذف سند و بازگشت اموال";
            this.iDelASTCardDoc.Hint = "حذف سند ناشي از سيستم اموال و باز گردادن کارت اموال به بخش قابل ويرايش";
            this.iDelASTCardDoc.Id = 14;
            this.iDelASTCardDoc.ImageIndex = 6;
            this.iDelASTCardDoc.LargeImageIndex = 6;
            this.iDelASTCardDoc.Name = "iDelASTCardDoc";
            this.iDelASTCardDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelASTCardDoc_ItemClick);
            // 
            // iReturnDocToT3Sender
            // 
            this.iReturnDocToT3Sender.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iReturnDocToT3Sender.Caption = "حذف سند و ارجاع به واحد ارسال کننده";
            this.iReturnDocToT3Sender.Hint = "سند انتخابي حذف شده و سند يا سندهايي که باعث ارسال اين سند شده اند، در واحد ا" +
    "رسال کننده به مرحله آماده ارسال باز مي گردند";
            this.iReturnDocToT3Sender.Id = 15;
            this.iReturnDocToT3Sender.ImageIndex = 6;
            this.iReturnDocToT3Sender.LargeImageIndex = 6;
            this.iReturnDocToT3Sender.Name = "iReturnDocToT3Sender";
            this.iReturnDocToT3Sender.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iReturnDocToT3Sender_ItemClick);
            // 
            // iResetForm
            // 
            this.iResetForm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iResetForm.Caption = "پاك كردن تنظيمات پنجره";
            this.iResetForm.Hint = "تنظيمات پنجره مانند ستون\u200Fهاي انتخابي در جدول و اندازه پنجره حذف خواهد شد و در " +
    "نمايش بعدي، با تنظيمات پيش فرض نمايش داده مي شود";
            this.iResetForm.Id = 11;
            this.iResetForm.ImageIndex = 7;
            this.iResetForm.LargeImageIndex = 7;
            this.iResetForm.Name = "iResetForm";
            this.iResetForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iResetForm_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "ذخيره";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "سند جديد";
            this.saveFileDialog1.Filter = "اسناد سامانه بوم|*.BMD|RAD|*.RAD";
            this.saveFileDialog1.Title = "لطفا مسير و نام ذخيره\u200Fي سند را اتخاب نماييد.";
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.FloatOnDblClick = false;
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelCodes});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelCodes
            // 
            this.dockPanelCodes.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.dockPanelCodes.Appearance.Options.UseFont = true;
            this.dockPanelCodes.Appearance.Options.UseTextOptions = true;
            this.dockPanelCodes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dockPanelCodes.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dockPanelCodes.Controls.Add(this.dockPanel1_Container);
            this.dockPanelCodes.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanelCodes.FloatVertical = true;
            this.dockPanelCodes.ID = new System.Guid("1cbc86f7-78ed-4d36-b10b-3ec2f1885a76");
            this.dockPanelCodes.Location = new System.Drawing.Point(0, 95);
            this.dockPanelCodes.Name = "dockPanelCodes";
            this.dockPanelCodes.Options.AllowDockFill = false;
            this.dockPanelCodes.Options.AllowDockLeft = false;
            this.dockPanelCodes.Options.AllowDockRight = false;
            this.dockPanelCodes.Options.AllowFloating = false;
            this.dockPanelCodes.Options.FloatOnDblClick = false;
            this.dockPanelCodes.Options.ShowCloseButton = false;
            this.dockPanelCodes.OriginalSize = new System.Drawing.Size(200, 180);
            this.dockPanelCodes.Size = new System.Drawing.Size(846, 180);
            this.dockPanelCodes.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.dockPanelCodes.Text = "  پنجره\u200Cي تاشوي نمايش اطلاعات رديف انتخابي  ";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel1);
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel3);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(840, 152);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.detailTextEdit_, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(840, 79);
            this.tableLayoutPanel1.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(750, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.label3.Size = new System.Drawing.Size(87, 79);
            this.label3.TabIndex = 6;
            this.label3.Text = "شرح سند:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // detailTextEdit_
            // 
            this.detailTextEdit_.BackColor = System.Drawing.Color.White;
            this.detailTextEdit_.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.docListItemBindingSource, "Detail", true));
            this.detailTextEdit_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTextEdit_.Font = new System.Drawing.Font("RAFont3TAH", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.detailTextEdit_.Location = new System.Drawing.Point(3, 3);
            this.detailTextEdit_.Multiline = true;
            this.detailTextEdit_.Name = "detailTextEdit_";
            this.detailTextEdit_.Size = new System.Drawing.Size(741, 73);
            this.detailTextEdit_.TabIndex = 7;
            this.detailTextEdit_.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 959F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 79);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.86956F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.43479F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.69565F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(840, 73);
            this.tableLayoutPanel3.TabIndex = 34;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 6;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel6.Controls.Add(this.label10, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.t3OrgCodeTextEdit_, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.totalTextEdit_N, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.nTotalTextEdit_N, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(-119, 48);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(959, 25);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(380, 0);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label10.Size = new System.Drawing.Size(140, 25);
            this.label10.TabIndex = 26;
            this.label10.Text = "کد واحد ارسال کننده:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // t3OrgCodeTextEdit_
            // 
            this.t3OrgCodeTextEdit_.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "T3OrgCode", true));
            this.t3OrgCodeTextEdit_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t3OrgCodeTextEdit_.EnterMoveNextControl = true;
            this.t3OrgCodeTextEdit_.Location = new System.Drawing.Point(3, 3);
            this.t3OrgCodeTextEdit_.Name = "t3OrgCodeTextEdit_";
            this.t3OrgCodeTextEdit_.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.t3OrgCodeTextEdit_.Properties.Appearance.Options.UseBackColor = true;
            this.t3OrgCodeTextEdit_.Properties.Appearance.Options.UseTextOptions = true;
            this.t3OrgCodeTextEdit_.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.t3OrgCodeTextEdit_.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3OrgCodeTextEdit_.Properties.ReadOnly = true;
            this.t3OrgCodeTextEdit_.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3OrgCodeTextEdit_.Size = new System.Drawing.Size(371, 20);
            this.t3OrgCodeTextEdit_.TabIndex = 25;
            this.t3OrgCodeTextEdit_.TabStop = false;
            // 
            // totalTextEdit_N
            // 
            this.totalTextEdit_N.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "Total", true));
            this.totalTextEdit_N.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalTextEdit_N.EditValue = "0";
            this.totalTextEdit_N.EnterMoveNextControl = true;
            this.totalTextEdit_N.Location = new System.Drawing.Point(526, 3);
            this.totalTextEdit_N.Name = "totalTextEdit_N";
            this.totalTextEdit_N.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.totalTextEdit_N.Properties.Appearance.Options.UseBackColor = true;
            this.totalTextEdit_N.Properties.DisplayFormat.FormatString = "###,###";
            this.totalTextEdit_N.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalTextEdit_N.Properties.Mask.EditMask = "\\d+";
            this.totalTextEdit_N.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.totalTextEdit_N.Properties.ReadOnly = true;
            this.totalTextEdit_N.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.totalTextEdit_N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.totalTextEdit_N.Size = new System.Drawing.Size(119, 20);
            this.totalTextEdit_N.TabIndex = 29;
            this.totalTextEdit_N.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(651, 0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label8.Size = new System.Drawing.Size(87, 25);
            this.label8.TabIndex = 28;
            this.label8.Text = "جمع کل:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nTotalTextEdit_N
            // 
            this.nTotalTextEdit_N.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "NTotal", true));
            this.nTotalTextEdit_N.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nTotalTextEdit_N.EditValue = "0";
            this.nTotalTextEdit_N.EnterMoveNextControl = true;
            this.nTotalTextEdit_N.Location = new System.Drawing.Point(744, 3);
            this.nTotalTextEdit_N.Name = "nTotalTextEdit_N";
            this.nTotalTextEdit_N.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.nTotalTextEdit_N.Properties.Appearance.Options.UseBackColor = true;
            this.nTotalTextEdit_N.Properties.DisplayFormat.FormatString = "###,###";
            this.nTotalTextEdit_N.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.nTotalTextEdit_N.Properties.Mask.EditMask = "\\d+";
            this.nTotalTextEdit_N.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.nTotalTextEdit_N.Properties.ReadOnly = true;
            this.nTotalTextEdit_N.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.nTotalTextEdit_N.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.nTotalTextEdit_N.Size = new System.Drawing.Size(119, 20);
            this.nTotalTextEdit_N.TabIndex = 15;
            this.nTotalTextEdit_N.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(869, 0);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label5.Size = new System.Drawing.Size(87, 25);
            this.label5.TabIndex = 14;
            this.label5.Text = "جمع نقدي:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 6;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel5.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.dateTextEdit_Date, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label9, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.userDateTextEdit_Date, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label7, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.t3OrgNameTextEdit_, 5, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(-119, 26);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(959, 22);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(869, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label2.Size = new System.Drawing.Size(87, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "تاريخ سند:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dateTextEdit_Date
            // 
            this.dateTextEdit_Date.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "Date", true));
            this.dateTextEdit_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTextEdit_Date.EditValue = "";
            this.dateTextEdit_Date.EnterMoveNextControl = true;
            this.dateTextEdit_Date.Location = new System.Drawing.Point(744, 3);
            this.dateTextEdit_Date.Name = "dateTextEdit_Date";
            this.dateTextEdit_Date.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateTextEdit_Date.Properties.Appearance.Options.UseBackColor = true;
            this.dateTextEdit_Date.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.dateTextEdit_Date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateTextEdit_Date.Properties.ReadOnly = true;
            this.dateTextEdit_Date.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTextEdit_Date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTextEdit_Date.Size = new System.Drawing.Size(119, 20);
            this.dateTextEdit_Date.TabIndex = 5;
            this.dateTextEdit_Date.TabStop = false;
            this.dateTextEdit_Date.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(651, 0);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label9.Size = new System.Drawing.Size(87, 22);
            this.label9.TabIndex = 30;
            this.label9.Text = "تاريخ کاربر:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // userDateTextEdit_Date
            // 
            this.userDateTextEdit_Date.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "UserDate", true));
            this.userDateTextEdit_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userDateTextEdit_Date.EditValue = "";
            this.userDateTextEdit_Date.EnterMoveNextControl = true;
            this.userDateTextEdit_Date.Location = new System.Drawing.Point(526, 3);
            this.userDateTextEdit_Date.Name = "userDateTextEdit_Date";
            this.userDateTextEdit_Date.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.userDateTextEdit_Date.Properties.Appearance.Options.UseBackColor = true;
            this.userDateTextEdit_Date.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.userDateTextEdit_Date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.userDateTextEdit_Date.Properties.ReadOnly = true;
            this.userDateTextEdit_Date.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userDateTextEdit_Date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userDateTextEdit_Date.Size = new System.Drawing.Size(119, 20);
            this.userDateTextEdit_Date.TabIndex = 31;
            this.userDateTextEdit_Date.TabStop = false;
            this.userDateTextEdit_Date.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(380, 0);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label7.Size = new System.Drawing.Size(140, 22);
            this.label7.TabIndex = 26;
            this.label7.Text = " واحد ارسال کننده:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // t3OrgNameTextEdit_
            // 
            this.t3OrgNameTextEdit_.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "T3OrgName", true));
            this.t3OrgNameTextEdit_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t3OrgNameTextEdit_.EnterMoveNextControl = true;
            this.t3OrgNameTextEdit_.Location = new System.Drawing.Point(3, 3);
            this.t3OrgNameTextEdit_.Name = "t3OrgNameTextEdit_";
            this.t3OrgNameTextEdit_.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.t3OrgNameTextEdit_.Properties.Appearance.Options.UseBackColor = true;
            this.t3OrgNameTextEdit_.Properties.Appearance.Options.UseTextOptions = true;
            this.t3OrgNameTextEdit_.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.t3OrgNameTextEdit_.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3OrgNameTextEdit_.Properties.ReadOnly = true;
            this.t3OrgNameTextEdit_.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3OrgNameTextEdit_.Size = new System.Drawing.Size(371, 20);
            this.t3OrgNameTextEdit_.TabIndex = 27;
            this.t3OrgNameTextEdit_.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel4.Controls.Add(this.controlCodeTextEdit_, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.docNoTextEdit_N, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label6, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtDocId, 5, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(-119, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(959, 26);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // controlCodeTextEdit_
            // 
            this.controlCodeTextEdit_.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "ControlCode", true));
            this.controlCodeTextEdit_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlCodeTextEdit_.EnterMoveNextControl = true;
            this.controlCodeTextEdit_.Location = new System.Drawing.Point(744, 3);
            this.controlCodeTextEdit_.Name = "controlCodeTextEdit_";
            this.controlCodeTextEdit_.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.controlCodeTextEdit_.Properties.Appearance.Options.UseBackColor = true;
            this.controlCodeTextEdit_.Properties.ReadOnly = true;
            this.controlCodeTextEdit_.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.controlCodeTextEdit_.Size = new System.Drawing.Size(119, 20);
            this.controlCodeTextEdit_.TabIndex = 1;
            this.controlCodeTextEdit_.TabStop = false;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(869, 0);
            this.label.Name = "label";
            this.label.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label.Size = new System.Drawing.Size(87, 26);
            this.label.TabIndex = 0;
            this.label.Text = "کد کنترل:";
            this.label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // docNoTextEdit_N
            // 
            this.docNoTextEdit_N.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "DocNo", true));
            this.docNoTextEdit_N.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docNoTextEdit_N.EditValue = "0";
            this.docNoTextEdit_N.EnterMoveNextControl = true;
            this.docNoTextEdit_N.Location = new System.Drawing.Point(526, 3);
            this.docNoTextEdit_N.Name = "docNoTextEdit_N";
            this.docNoTextEdit_N.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.docNoTextEdit_N.Properties.Appearance.Options.UseBackColor = true;
            this.docNoTextEdit_N.Properties.Mask.EditMask = "\\d+";
            this.docNoTextEdit_N.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.docNoTextEdit_N.Properties.ReadOnly = true;
            this.docNoTextEdit_N.Properties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.docNoTextEdit_N.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.docNoTextEdit_N.Size = new System.Drawing.Size(119, 20);
            this.docNoTextEdit_N.TabIndex = 9;
            this.docNoTextEdit_N.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(651, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label4.Size = new System.Drawing.Size(87, 26);
            this.label4.TabIndex = 8;
            this.label4.Text = "شماره:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(380, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label6.Size = new System.Drawing.Size(140, 26);
            this.label6.TabIndex = 22;
            this.label6.Text = "شناسه تولید سند:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDocId
            // 
            this.txtDocId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.docListItemBindingSource, "Id", true));
            this.txtDocId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDocId.EnterMoveNextControl = true;
            this.txtDocId.Location = new System.Drawing.Point(3, 3);
            this.txtDocId.Name = "txtDocId";
            this.txtDocId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDocId.Properties.Appearance.Options.UseBackColor = true;
            this.txtDocId.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDocId.Properties.Mask.EditMask = "\\d+";
            this.txtDocId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtDocId.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDocId.Properties.ReadOnly = true;
            this.txtDocId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocId.Size = new System.Drawing.Size(371, 20);
            this.txtDocId.TabIndex = 23;
            this.txtDocId.TabStop = false;
            // 
            // memT3AccessDetail
            // 
            this.memT3AccessDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memT3AccessDetail.EditValue = "";
            this.memT3AccessDetail.Location = new System.Drawing.Point(0, 223);
            this.memT3AccessDetail.Name = "memT3AccessDetail";
            this.memT3AccessDetail.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.memT3AccessDetail.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.memT3AccessDetail.Properties.Appearance.Options.UseFont = true;
            this.memT3AccessDetail.Properties.Appearance.Options.UseForeColor = true;
            this.memT3AccessDetail.Properties.Appearance.Options.UseTextOptions = true;
            this.memT3AccessDetail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.memT3AccessDetail.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.memT3AccessDetail.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memT3AccessDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.memT3AccessDetail.Size = new System.Drawing.Size(846, 64);
            this.memT3AccessDetail.TabIndex = 0;
            this.memT3AccessDetail.TabStop = false;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ApplicationCaption = "نظام نوين مالي";
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.Controller = this.barAndDockingController_1;
            this.ribbonControl1.Images = this.iNav_imgList;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1,
            this.iClose,
            this.iSelect,
            this.iRefresh,
            this.barSubItem2,
            this.iSaveToHTML,
            this.iSaveToXLS,
            this.iSaveToXML,
            this.iSaveToTXT,
            this.iResetForm,
            this.iSaveDocToFile,
            this.iMergeForAudit,
            this.iDelASTCardDoc,
            this.iReturnDocToT3Sender,
            this.barEditItem1,
            this.iFinish,
            this.iselectVahed,
            this.iExcel,
            this.iSaveDocToExecl});
            this.ribbonControl1.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonControl1.LargeImages = this.iNav_imgList;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnlyInEditor;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(846, 95);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // iFinish
            // 
            this.iFinish.Caption = "تاييد گروهی دفترداری";
            this.iFinish.Id = 6;
            this.iFinish.ImageIndex = 20;
            this.iFinish.LargeImageIndex = 20;
            this.iFinish.Name = "iFinish";
            this.iFinish.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iFinish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFinish_ItemClick);
            // 
            // iselectVahed
            // 
            this.iselectVahed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.iselectVahed.Appearance.ForeColor = System.Drawing.Color.Red;
            this.iselectVahed.Appearance.Options.UseFont = true;
            this.iselectVahed.Appearance.Options.UseForeColor = true;
            this.iselectVahed.Caption = "انتخاب واحد تابعه";
            this.iselectVahed.Id = 7;
            this.iselectVahed.Name = "iselectVahed";
            this.iselectVahed.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iselectVahed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iselectVahed_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "منوي امکانات";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.iClose, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.iResetForm, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.iReturnDocToT3Sender, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.iDelASTCardDoc);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem2, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.iSaveDocToFile);
            this.ribbonPageGroup1.ItemLinks.Add(this.iRefresh, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.iselectVahed);
            this.ribbonPageGroup1.ItemLinks.Add(this.iMergeForAudit, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.iFinish, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.iSelect);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem1, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "امكانات";
            // 
            // frmAccDocList
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 601);
            this.Controls.Add(this.dockPanelCodes);
            this.Controls.Add(this.ribbonControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.MessageCode = "ليست اسناد حسابداري";
            this.MinimizeBox = false;
            this.Name = "frmAccDocList";
            this.Text = "ليست اسناد حسابداري";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccDocList_FormClosing);
            this.Load += new System.EventHandler(this.frmAccDocList_Load);
            this.Shown += new System.EventHandler(this.frmAccDocList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.Controls.SetChildIndex(this.ribbonControl1, 0);
            this.Controls.SetChildIndex(this.dockPanelCodes, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelCodes.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.t3OrgCodeTextEdit_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTextEdit_N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTotalTextEdit_N.Properties)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTextEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userDateTextEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t3OrgNameTextEdit_.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlCodeTextEdit_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docNoTextEdit_N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memT3AccessDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        
    }
}
