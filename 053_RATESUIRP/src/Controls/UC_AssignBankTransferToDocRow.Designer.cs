using System.Windows.Forms;

namespace RATES.UI.RP.Controls
{
	partial class UC_AssignBankTransferToDocRow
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AssignBankTransferToDocRow));
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.iRefreshCheckSerial = new DevExpress.XtraBars.BarButtonItem();
			this.grdDocMain = new DevExpress.XtraGrid.GridControl();
			this.grvBandedMaster = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colTotalBesM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colTotalBedM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBTaahodi = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.grdiBCoding = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCheckDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colExportNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMonth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colT3Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colT2Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colT1code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCode1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colRowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnOK = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.a_txtDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtExportNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
			this.tlCheckData = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCansel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
			this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
			this.btnReturnDoc = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
			this.btnPrint = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
			this.btnExcel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
			this.btnSaveFormSettings = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
			this.btnDeleteFormSettings = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvBandedMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.a_txtDate.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtExportNo.Properties)).BeginInit();
			this.tlCheckData.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBase
			// 
			this.pnlBase.Controls.Add(this.grdDocMain);
			this.pnlBase.Controls.Add(this.tlCheckData);
			this.pnlBase.Controls.Add(this.tableLayoutPanel2);
			this.pnlBase.Location = new System.Drawing.Point(0, 20);
			this.pnlBase.Size = new System.Drawing.Size(867, 562);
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
			this.imgListBase.Images.SetKeyName(7, "Printer.ico");
			// 
			// bar2
			// 
			this.bar2.DockCol = 0;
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
			// barDockControlTop
			// 
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(867, 20);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 582);
			this.barDockControlBottom.Size = new System.Drawing.Size(867, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 562);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(867, 20);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 562);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Taeed.png");
			this.imageList1.Images.SetKeyName(1, "Beband.png");
			this.imageList1.Images.SetKeyName(2, "Zakhire va Ersal.png");
			this.imageList1.Images.SetKeyName(3, "Pishnamayesh Chap.png");
			this.imageList1.Images.SetKeyName(4, "Xls.png");
			this.imageList1.Images.SetKeyName(5, "Zakhire Tanzimat.png");
			this.imageList1.Images.SetKeyName(6, "Paak Kardan Tanzimat.png");
			// 
			// iRefreshCheckSerial
			// 
			this.iRefreshCheckSerial.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.iRefreshCheckSerial.Caption = "بازخواني شماره جک از سرور";
			this.iRefreshCheckSerial.Id = 5;
			this.iRefreshCheckSerial.ImageIndex = 1;
			this.iRefreshCheckSerial.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control));
			this.iRefreshCheckSerial.Name = "iRefreshCheckSerial";
			// 
			// grdDocMain
			// 
			this.grdDocMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.grdDocMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDocMain.Location = new System.Drawing.Point(0, 85);
			this.grdDocMain.MainView = this.grvBandedMaster;
			this.grdDocMain.Name = "grdDocMain";
			this.grdDocMain.Size = new System.Drawing.Size(867, 446);
			this.grdDocMain.TabIndex = 1;
			this.grdDocMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBandedMaster});
			// 
			// grvBandedMaster
			// 
			this.grvBandedMaster.ActiveFilterEnabled = false;
			this.grvBandedMaster.Appearance.BandPanel.Options.UseTextOptions = true;
			this.grvBandedMaster.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grvBandedMaster.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(182)))), ((int)(((byte)(148)))));
			this.grvBandedMaster.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(240)))), ((int)(((byte)(222)))));
			this.grvBandedMaster.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grvBandedMaster.Appearance.Empty.Options.UseBackColor = true;
			this.grvBandedMaster.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grvBandedMaster.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grvBandedMaster.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.grvBandedMaster.Appearance.Row.Options.UseFont = true;
			this.grvBandedMaster.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBTaahodi,
            this.gridBand2,
            this.grdiBCoding});
			this.grvBandedMaster.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRowNo,
            this.colCode1,
            this.colT1code,
            this.colT2Id,
            this.colT3Code,
            this.colMonth,
            this.colExportNo,
            this.colCheckDate,
            this.colTotalBedM,
            this.colTotalBesM});
			this.grvBandedMaster.CustomizationFormBounds = new System.Drawing.Rectangle(1053, 443, 217, 201);
			this.grvBandedMaster.GridControl = this.grdDocMain;
			this.grvBandedMaster.GroupPanelText = " ";
			this.grvBandedMaster.Name = "grvBandedMaster";
			this.grvBandedMaster.OptionsBehavior.AllowIncrementalSearch = true;
			this.grvBandedMaster.OptionsBehavior.AutoPopulateColumns = false;
			this.grvBandedMaster.OptionsLayout.Columns.AddNewColumns = false;
			this.grvBandedMaster.OptionsLayout.LayoutVersion = "1.0";
			this.grvBandedMaster.OptionsMenu.EnableFooterMenu = false;
			this.grvBandedMaster.OptionsNavigation.AutoMoveRowFocus = false;
			this.grvBandedMaster.OptionsNavigation.UseTabKey = false;
			this.grvBandedMaster.OptionsSelection.UseIndicatorForSelection = false;
			this.grvBandedMaster.OptionsView.EnableAppearanceEvenRow = true;
			this.grvBandedMaster.OptionsView.EnableAppearanceOddRow = true;
			this.grvBandedMaster.OptionsView.ShowAutoFilterRow = true;
			this.grvBandedMaster.OptionsView.ShowFooter = true;
			this.grvBandedMaster.OptionsView.ShowGroupPanel = false;
			this.grvBandedMaster.OptionsView.ShowHorzLines = false;
			this.grvBandedMaster.OptionsView.ShowIndicator = false;
			this.grvBandedMaster.OptionsView.ShowPreviewLines = false;
			this.grvBandedMaster.VertScrollTipFieldName = "NoRow";
			this.grvBandedMaster.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvBandedMaster_FocusedRowChanged);
			// 
			// gridBand3
			// 
			this.gridBand3.Caption = "جمع كل";
			this.gridBand3.Columns.Add(this.colTotalBesM);
			this.gridBand3.Columns.Add(this.colTotalBedM);
			this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridBand3.MinWidth = 300;
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Width = 300;
			// 
			// colTotalBesM
			// 
			this.colTotalBesM.AppearanceCell.Options.UseTextOptions = true;
			this.colTotalBesM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalBesM.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalBesM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTotalBesM.Caption = "بستانكار";
			this.colTotalBesM.DisplayFormat.FormatString = "###,###.##";
			this.colTotalBesM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalBesM.FieldName = "TotalBes";
			this.colTotalBesM.MinWidth = 125;
			this.colTotalBesM.Name = "colTotalBesM";
			this.colTotalBesM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colTotalBesM.OptionsColumn.ReadOnly = true;
			this.colTotalBesM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colTotalBesM.Visible = true;
			this.colTotalBesM.Width = 150;
			// 
			// colTotalBedM
			// 
			this.colTotalBedM.AppearanceCell.Options.UseTextOptions = true;
			this.colTotalBedM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalBedM.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalBedM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTotalBedM.Caption = "بدهكار";
			this.colTotalBedM.DisplayFormat.FormatString = "###,###.##";
			this.colTotalBedM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalBedM.FieldName = "TotalBed";
			this.colTotalBedM.MinWidth = 125;
			this.colTotalBedM.Name = "colTotalBedM";
			this.colTotalBedM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colTotalBedM.OptionsColumn.ReadOnly = true;
			this.colTotalBedM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colTotalBedM.Visible = true;
			this.colTotalBedM.Width = 150;
			// 
			// gridBTaahodi
			// 
			this.gridBTaahodi.Caption = "تعهدي";
			this.gridBTaahodi.MinWidth = 20;
			this.gridBTaahodi.Name = "gridBTaahodi";
			this.gridBTaahodi.Visible = false;
			this.gridBTaahodi.Width = 122;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "توضيحات";
			this.gridBand2.MinWidth = 20;
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Visible = false;
			this.gridBand2.Width = 90;
			// 
			// grdiBCoding
			// 
			this.grdiBCoding.Caption = "كدينگ";
			this.grdiBCoding.Columns.Add(this.colCheckDate);
			this.grdiBCoding.Columns.Add(this.colExportNo);
			this.grdiBCoding.Columns.Add(this.colMonth);
			this.grdiBCoding.Columns.Add(this.colT3Code);
			this.grdiBCoding.Columns.Add(this.colT2Id);
			this.grdiBCoding.Columns.Add(this.colT1code);
			this.grdiBCoding.Columns.Add(this.colCode1);
			this.grdiBCoding.Columns.Add(this.colRowNo);
			this.grdiBCoding.MinWidth = 20;
			this.grdiBCoding.Name = "grdiBCoding";
			this.grdiBCoding.Width = 621;
			// 
			// colCheckDate
			// 
			this.colCheckDate.AppearanceCell.Options.UseTextOptions = true;
			this.colCheckDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCheckDate.AppearanceHeader.Options.UseTextOptions = true;
			this.colCheckDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCheckDate.Caption = "تاريخ حواله";
			this.colCheckDate.FieldName = "CheckDateHS";
			this.colCheckDate.Name = "colCheckDate";
			this.colCheckDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCheckDate.OptionsColumn.ReadOnly = true;
			this.colCheckDate.Visible = true;
			this.colCheckDate.Width = 111;
			// 
			// colExportNo
			// 
			this.colExportNo.AppearanceCell.Options.UseTextOptions = true;
			this.colExportNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colExportNo.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.colExportNo.Caption = "شماره حواله";
			this.colExportNo.FieldName = "ChekNo";
			this.colExportNo.Name = "colExportNo";
			this.colExportNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colExportNo.OptionsColumn.ReadOnly = true;
			this.colExportNo.Visible = true;
			this.colExportNo.Width = 67;
			// 
			// colMonth
			// 
			this.colMonth.Caption = "کد ماه";
			this.colMonth.FieldName = "YYYYMM";
			this.colMonth.Name = "colMonth";
			this.colMonth.Visible = true;
			// 
			// colT3Code
			// 
			this.colT3Code.Caption = "تفضیل 3";
			this.colT3Code.FieldName = "T3Code";
			this.colT3Code.Name = "colT3Code";
			this.colT3Code.Visible = true;
			// 
			// colT2Id
			// 
			this.colT2Id.Caption = "شناسه تفضیل 2";
			this.colT2Id.FieldName = "T2Id";
			this.colT2Id.Name = "colT2Id";
			this.colT2Id.Visible = true;
			// 
			// colT1code
			// 
			this.colT1code.AppearanceCell.Options.UseTextOptions = true;
			this.colT1code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colT1code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.colT1code.AppearanceHeader.Options.UseTextOptions = true;
			this.colT1code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colT1code.Caption = "تفصيل 1";
			this.colT1code.FieldName = "T1Code";
			this.colT1code.Name = "colT1code";
			this.colT1code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colT1code.OptionsColumn.ReadOnly = true;
			this.colT1code.Visible = true;
			this.colT1code.Width = 108;
			// 
			// colCode1
			// 
			this.colCode1.AppearanceCell.Options.UseTextOptions = true;
			this.colCode1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colCode1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.colCode1.AppearanceHeader.Options.UseTextOptions = true;
			this.colCode1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCode1.Caption = "كد حساب";
			this.colCode1.FieldName = "CodeCode";
			this.colCode1.Name = "colCode1";
			this.colCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCode1.OptionsColumn.ReadOnly = true;
			this.colCode1.Visible = true;
			this.colCode1.Width = 69;
			// 
			// colRowNo
			// 
			this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
			this.colRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
			this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colRowNo.Caption = "رديف";
			this.colRowNo.FieldName = "RowNo";
			this.colRowNo.MinWidth = 10;
			this.colRowNo.Name = "colRowNo";
			this.colRowNo.OptionsColumn.AllowEdit = false;
			this.colRowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colRowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colRowNo.OptionsColumn.AllowMove = false;
			this.colRowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colRowNo.OptionsColumn.ReadOnly = true;
			this.colRowNo.OptionsFilter.AllowAutoFilter = false;
			this.colRowNo.OptionsFilter.AllowFilter = false;
			this.colRowNo.SummaryItem.FieldName = "NoRow";
			this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colRowNo.Visible = true;
			this.colRowNo.Width = 41;
			// 
			// dockManager1
			// 
			this.dockManager1.Controller = this.barAndDockingController_1;
			this.dockManager1.Form = this;
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// panelControl3
			// 
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.tableLayoutPanel1);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(3, 3);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(861, 79);
			this.panelControl3.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.84211F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.15789F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 385F));
			this.tableLayoutPanel1.Controls.Add(this.panelControl1, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(861, 79);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.btnOK);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(3, 3);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(380, 73);
			this.panelControl1.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.ImageIndex = 0;
			this.btnOK.ImageList = this.imageList1;
			this.btnOK.Location = new System.Drawing.Point(292, 4);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(83, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "تاييد";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.a_txtDate);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(389, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(218, 73);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "تاريخ حواله";
			// 
			// a_txtDate
			// 
			this.a_txtDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.a_txtDate.EditValue = "";
			this.a_txtDate.EnterMoveNextControl = true;
			this.a_txtDate.Location = new System.Drawing.Point(3, 18);
			this.a_txtDate.Name = "a_txtDate";
			this.a_txtDate.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a_txtDate.Properties.Appearance.Options.UseFont = true;
			this.a_txtDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
			this.a_txtDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.a_txtDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.a_txtDate.Size = new System.Drawing.Size(212, 21);
			this.a_txtDate.TabIndex = 2;
			this.a_txtDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtExportNo);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(613, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(245, 73);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "شماره حواله";
			// 
			// txtExportNo
			// 
			this.txtExportNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtExportNo.EditValue = "";
			this.txtExportNo.EnterMoveNextControl = true;
			this.txtExportNo.Location = new System.Drawing.Point(3, 18);
			this.txtExportNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtExportNo.Name = "txtExportNo";
			this.txtExportNo.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtExportNo.Properties.Appearance.Options.UseFont = true;
			this.txtExportNo.Properties.Mask.EditMask = "d";
			this.txtExportNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtExportNo.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtExportNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExportNo.Size = new System.Drawing.Size(239, 21);
			this.txtExportNo.TabIndex = 0;
			// 
			// tlCheckData
			// 
			this.tlCheckData.ColumnCount = 1;
			this.tlCheckData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.13867F));
			this.tlCheckData.Controls.Add(this.panelControl3, 0, 0);
			this.tlCheckData.Dock = System.Windows.Forms.DockStyle.Top;
			this.tlCheckData.Location = new System.Drawing.Point(0, 0);
			this.tlCheckData.Name = "tlCheckData";
			this.tlCheckData.RowCount = 1;
			this.tlCheckData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlCheckData.Size = new System.Drawing.Size(867, 85);
			this.tlCheckData.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 8;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
			this.tableLayoutPanel2.Controls.Add(this.btnCansel, 7, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnSave, 6, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnReturnDoc, 5, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnPrint, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnExcel, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnSaveFormSettings, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnDeleteFormSettings, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 531);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(867, 31);
			this.tableLayoutPanel2.TabIndex = 2;
			// 
			// btnCansel
			// 
			this.btnCansel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCansel.ImageIndex = 1;
			this.btnCansel.ImageList = this.imageList1;
			this.btnCansel.Location = new System.Drawing.Point(3, 2);
			this.btnCansel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCansel.Name = "btnCansel";
			this.btnCansel.Size = new System.Drawing.Size(90, 27);
			this.btnCansel.TabIndex = 0;
			this.btnCansel.Text = "انصراف";
			this.btnCansel.Click += new System.EventHandler(this.btnCansel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSave.ImageIndex = 2;
			this.btnSave.ImageList = this.imageList1;
			this.btnSave.Location = new System.Drawing.Point(99, 2);
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(90, 27);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "ذخیره";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnReturnDoc
			// 
			this.btnReturnDoc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnReturnDoc.Location = new System.Drawing.Point(195, 2);
			this.btnReturnDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnReturnDoc.Name = "btnReturnDoc";
			this.btnReturnDoc.Size = new System.Drawing.Size(90, 27);
			this.btnReturnDoc.TabIndex = 2;
			this.btnReturnDoc.Text = "برگشت سند";
			this.btnReturnDoc.Click += new System.EventHandler(this.btnReturnDoc_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnPrint.ImageIndex = 3;
			this.btnPrint.ImageList = this.imageList1;
			this.btnPrint.Location = new System.Drawing.Point(730, 2);
			this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(29, 27);
			this.btnPrint.TabIndex = 3;
			this.btnPrint.ToolTip = "پيش نمايش چاپ جدول";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnExcel
			// 
			this.btnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnExcel.ImageIndex = 4;
			this.btnExcel.ImageList = this.imageList1;
			this.btnExcel.Location = new System.Drawing.Point(765, 2);
			this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(29, 27);
			this.btnExcel.TabIndex = 4;
			this.btnExcel.Text = " ";
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// btnSaveFormSettings
			// 
			this.btnSaveFormSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSaveFormSettings.ImageIndex = 5;
			this.btnSaveFormSettings.ImageList = this.imageList1;
			this.btnSaveFormSettings.Location = new System.Drawing.Point(800, 2);
			this.btnSaveFormSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnSaveFormSettings.Name = "btnSaveFormSettings";
			this.btnSaveFormSettings.Size = new System.Drawing.Size(29, 27);
			this.btnSaveFormSettings.TabIndex = 5;
			this.btnSaveFormSettings.Text = " ";
			this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
			// 
			// btnDeleteFormSettings
			// 
			this.btnDeleteFormSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDeleteFormSettings.ImageIndex = 6;
			this.btnDeleteFormSettings.ImageList = this.imageList1;
			this.btnDeleteFormSettings.Location = new System.Drawing.Point(835, 2);
			this.btnDeleteFormSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
			this.btnDeleteFormSettings.Size = new System.Drawing.Size(29, 27);
			this.btnDeleteFormSettings.TabIndex = 6;
			this.btnDeleteFormSettings.Text = " ";
			this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click);
			// 
			// UC_AssignBankTransferToDocRow
			// 
			this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.LableText = "ثبت شماره حواله";
			this.MessageCode = "پنجره ثبت شماره حواله";
			this.Name = "UC_AssignBankTransferToDocRow";
			this.Size = new System.Drawing.Size(867, 582);
			this.Load += new System.EventHandler(this.UC_AssignBankTransferToDocRow_Load);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.pnlBase, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvBandedMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.a_txtDate.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtExportNo.Properties)).EndInit();
			this.tlCheckData.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
		private DevExpress.XtraGrid.GridControl grdDocMain;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvBandedMaster;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBesM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBedM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportNo;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckDate;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT1code;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNo;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBTaahodi;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBNaghdi;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdiBCoding;
		private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraBars.BarButtonItem iRefreshCheckSerial;
		private System.Windows.Forms.TableLayoutPanel tlCheckData;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtExportNo;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOK;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date a_txtDate;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCansel;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnReturnDoc;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPrint;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2Id;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT3Code;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonth;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnExcel;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSaveFormSettings;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnDeleteFormSettings;
		private DevExpress.XtraEditors.PanelControl panelControl1;

	}
}
