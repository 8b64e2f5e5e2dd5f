namespace TORRITRA.UI.STM.Forms
{
  partial class frmPurchaseList {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseList));
      this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
      this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.imageList2 = new System.Windows.Forms.ImageList(this.components);
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.iOk = new DevExpress.XtraBars.BarButtonItem();
      this.iPrint = new DevExpress.XtraBars.BarButtonItem();
      this.iExcel = new DevExpress.XtraBars.BarButtonItem();
      this.iResetForm = new DevExpress.XtraBars.BarButtonItem();
      this.iClose = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
      this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
      this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
      this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
      this.txtRefreshTime = new DevExpress.XtraBars.BarEditItem();
      this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
      this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colKindName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCreateName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEditName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLastEditDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.btnClose = new DevExpress.XtraEditors.SimpleButton();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.tblDate = new System.Windows.Forms.TableLayoutPanel();
      this.labelControl_1 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
      this.labelControl_2 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
      this.txtEndDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
      this.txtStartDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
      this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
      this.pnlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.tblDate.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlBase
      // 
      this.pnlBase.Controls.Add(this.grdList);
      this.pnlBase.Controls.Add(this.tblDate);
      this.pnlBase.Controls.Add(this.panelControl1);
      this.pnlBase.Controls.Add(this.ribbonControl1);
      this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlBase.Size = new System.Drawing.Size(751, 427);
      // 
      // dockManager1
      // 
      this.dockManager1.DockingOptions.FloatOnDblClick = false;
      this.dockManager1.DockingOptions.ShowCloseButton = false;
      this.dockManager1.DockingOptions.ShowMaximizeButton = false;
      this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
      // 
      // ribbonControl1
      // 
      this.ribbonControl1.ApplicationButtonText = null;
      this.ribbonControl1.ApplicationCaption = "نظام نوين مالي";
      this.ribbonControl1.AutoSizeItems = true;
      this.ribbonControl1.Images = this.imageList2;
      this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1,
            this.iClose,
            this.iSaveToHTML,
            this.iSaveToXLS,
            this.iSaveToXML,
            this.iSaveToTXT,
            this.iResetForm,
            this.iPrint,
            this.txtRefreshTime,
            this.iExcel,
            this.iOk});
      this.ribbonControl1.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
      this.ribbonControl1.LargeImages = this.imageList2;
      this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
      this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.ribbonControl1.MaxItemId = 13;
      this.ribbonControl1.Name = "ribbonControl1";
      this.ribbonControl1.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
      this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
      this.ribbonControl1.SelectedPage = this.ribbonPage1;
      this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
      this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
      this.ribbonControl1.ShowToolbarCustomizeItem = false;
      this.ribbonControl1.Size = new System.Drawing.Size(751, 95);
      this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
      this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      // 
      // imageList2
      // 
      this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
      this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList2.Images.SetKeyName(0, "Refresh1.ico");
      this.imageList2.Images.SetKeyName(1, "10-Close.png");
      this.imageList2.Images.SetKeyName(2, "OK.ico");
      this.imageList2.Images.SetKeyName(3, "Save5.ico");
      this.imageList2.Images.SetKeyName(4, "SaveFloppy.ico");
      this.imageList2.Images.SetKeyName(5, "OK_ADD.ico");
      this.imageList2.Images.SetKeyName(6, "RETDOC.ico");
      this.imageList2.Images.SetKeyName(7, "DelConfigs.ico");
      this.imageList2.Images.SetKeyName(8, "Export_32x32.png");
      this.imageList2.Images.SetKeyName(9, "ExportToCSV_32x32.png");
      this.imageList2.Images.SetKeyName(10, "ExportToHTML_32x32.png");
      this.imageList2.Images.SetKeyName(11, "ExportToImage_32x32.png");
      this.imageList2.Images.SetKeyName(12, "ExportToMHT_32x32.png");
      this.imageList2.Images.SetKeyName(13, "ExportToPDF_32x32.png");
      this.imageList2.Images.SetKeyName(14, "ExportToRTF_32x32.png");
      this.imageList2.Images.SetKeyName(15, "ExportToText_32x32.png");
      this.imageList2.Images.SetKeyName(16, "ExportToXLS_32x32.png");
      this.imageList2.Images.SetKeyName(17, "ExportToXLSX_32x32.png");
      this.imageList2.Images.SetKeyName(18, "ExportToXPS_32x32.png");
      this.imageList2.Images.SetKeyName(19, "TimelineView32x32.png");
      this.imageList2.Images.SetKeyName(20, "copy.ico");
      this.imageList2.Images.SetKeyName(21, "2-Edit.png");
      this.imageList2.Images.SetKeyName(22, "3-Confirm.png");
      this.imageList2.Images.SetKeyName(23, "");
      this.imageList2.Images.SetKeyName(24, "Refresh.png");
      this.imageList2.Images.SetKeyName(25, "Paak Kardan Tanzimat.png");
      this.imageList2.Images.SetKeyName(26, "Beband.png");
      this.imageList2.Images.SetKeyName(27, "Next Sanad.png");
      this.imageList2.Images.SetKeyName(28, "Xls.png");
      this.imageList2.Images.SetKeyName(29, "Bazkhani.png");
      this.imageList2.Images.SetKeyName(30, "Archive.png");
      this.imageList2.Images.SetKeyName(31, "8-Chap1.png");
      // 
      // barSubItem1
      // 
      this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.barSubItem1.Caption = "امكانات";
      this.barSubItem1.Id = 1;
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iOk),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iResetForm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
      this.barSubItem1.Name = "barSubItem1";
      // 
      // iOk
      // 
      this.iOk.Caption = "انتخاب";
      this.iOk.Hint = "انتخاب";
      this.iOk.Id = 12;
      this.iOk.ImageIndex = 22;
      this.iOk.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
      this.iOk.LargeImageIndex = 22;
      this.iOk.Name = "iOk";
      this.iOk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOk_ItemClick);
      // 
      // iPrint
      // 
      this.iPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.iPrint.Appearance.Options.UseTextOptions = true;
      this.iPrint.Caption = "چاپ جدول";
      this.iPrint.Hint = "چاپ جدول";
      this.iPrint.Id = 13;
      this.iPrint.ImageIndex = 31;
      this.iPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
      this.iPrint.LargeImageIndex = 31;
      this.iPrint.Name = "iPrint";
      this.iPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrint_ItemClick);
      // 
      // iExcel
      // 
      this.iExcel.Caption = "خروجي اكسل";
      this.iExcel.Id = 10;
      this.iExcel.ImageIndex = 28;
      this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
      this.iExcel.Name = "iExcel";
      this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
      // 
      // iResetForm
      // 
      this.iResetForm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.iResetForm.Caption = "پاك كردن تنظيمات پنجره";
      this.iResetForm.Hint = "تنظيمات پنجره مانند ستون\u200Fهاي انتخابي در جدول و اندازه پنجره حذف خواهد شد و در نمايش بعدي، با تنظيمات پيش فرض نمايش داده مي شود";
      this.iResetForm.Id = 11;
      this.iResetForm.ImageIndex = 25;
      this.iResetForm.LargeImageIndex = 25;
      this.iResetForm.Name = "iResetForm";
      this.iResetForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iResetForm_ItemClick);
      // 
      // iClose
      // 
      this.iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.iClose.Caption = "ببند";
      this.iClose.Hint = "بستن پنجره جاري";
      this.iClose.Id = 3;
      this.iClose.ImageIndex = 26;
      this.iClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
      this.iClose.LargeImageIndex = 26;
      this.iClose.Name = "iClose";
      this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
      // 
      // barButtonItem1
      // 
      this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.barButtonItem1.Caption = "ذخيره";
      this.barButtonItem1.Id = 2;
      this.barButtonItem1.Name = "barButtonItem1";
      // 
      // iSaveToHTML
      // 
      this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.iSaveToHTML.Caption = "HTML";
      this.iSaveToHTML.Id = 7;
      this.iSaveToHTML.ImageIndex = 10;
      this.iSaveToHTML.LargeImageIndex = 10;
      this.iSaveToHTML.Name = "iSaveToHTML";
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
      // 
      // iSaveToXML
      // 
      this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.iSaveToXML.Caption = "XML";
      this.iSaveToXML.Id = 9;
      this.iSaveToXML.ImageIndex = 8;
      this.iSaveToXML.LargeImageIndex = 8;
      this.iSaveToXML.Name = "iSaveToXML";
      // 
      // iSaveToTXT
      // 
      this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.iSaveToTXT.Caption = "TXT";
      this.iSaveToTXT.Id = 10;
      this.iSaveToTXT.ImageIndex = 15;
      this.iSaveToTXT.LargeImageIndex = 15;
      this.iSaveToTXT.Name = "iSaveToTXT";
      // 
      // txtRefreshTime
      // 
      this.txtRefreshTime.Appearance.Options.UseTextOptions = true;
      this.txtRefreshTime.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtRefreshTime.Caption = "زمان بازخواني";
      this.txtRefreshTime.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txtRefreshTime.Edit = null;
      this.txtRefreshTime.Id = 8;
      this.txtRefreshTime.ImageIndex = 19;
      this.txtRefreshTime.Name = "txtRefreshTime";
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
      this.ribbonPageGroup1.ItemLinks.Add(this.txtRefreshTime);
      this.ribbonPageGroup1.ItemLinks.Add(this.iPrint, true);
      this.ribbonPageGroup1.ItemLinks.Add(this.iOk);
      this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem1, true);
      this.ribbonPageGroup1.Name = "ribbonPageGroup1";
      this.ribbonPageGroup1.ShowCaptionButton = false;
      this.ribbonPageGroup1.Text = "امكانات";
      // 
      // grdList
      // 
      this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdList.Location = new System.Drawing.Point(0, 133);
      this.grdList.MainView = this.grvList;
      this.grdList.Name = "grdList";
      this.grdList.Size = new System.Drawing.Size(751, 253);
      this.grdList.TabIndex = 5;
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
            this.colRowNumber,
            this.colId,
            this.colDescription,
            this.colKindName,
            this.colCreateName,
            this.colEditName,
            this.colCreateDate,
            this.colLastEditDate});
      this.grvList.GridControl = this.grdList;
      this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
      this.grvList.Name = "grvList";
      this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
      this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
      this.grvList.OptionsDetail.EnableMasterViewMode = false;
      this.grvList.OptionsLayout.LayoutVersion = "1.0";
      this.grvList.OptionsLayout.StoreAllOptions = true;
      this.grvList.OptionsNavigation.UseTabKey = false;
      this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
      this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
      this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.grvList.OptionsView.EnableAppearanceEvenRow = true;
      this.grvList.OptionsView.EnableAppearanceOddRow = true;
      this.grvList.OptionsView.ShowAutoFilterRow = true;
      this.grvList.OptionsView.ShowDetailButtons = false;
      this.grvList.OptionsView.ShowFooter = true;
      this.grvList.OptionsView.ShowGroupPanel = false;
      this.grvList.OptionsView.ShowIndicator = false;
      this.grvList.PreviewIndent = 0;
      this.grvList.RowSeparatorHeight = 3;
      this.grvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRowNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
      this.grvList.DoubleClick += new System.EventHandler(this.grvList_DoubleClick);
      // 
      // colRowNumber
      // 
      this.colRowNumber.AppearanceCell.Options.UseTextOptions = true;
      this.colRowNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colRowNumber.Caption = "رديف";
      this.colRowNumber.FieldName = "RowNum";
      this.colRowNumber.Name = "colRowNumber";
      this.colRowNumber.OptionsColumn.ReadOnly = true;
      this.colRowNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
      this.colRowNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
      this.colRowNumber.Visible = true;
      this.colRowNumber.VisibleIndex = 7;
      // 
      // colId
      // 
      this.colId.Caption = "شناسه";
      this.colId.FieldName = "Id";
      this.colId.Name = "colId";
      this.colId.Visible = true;
      this.colId.VisibleIndex = 6;
      // 
      // colDescription
      // 
      this.colDescription.Caption = "شرح درخواست خريد";
      this.colDescription.FieldName = "Description";
      this.colDescription.Name = "colDescription";
      this.colDescription.Visible = true;
      this.colDescription.VisibleIndex = 5;
      // 
      // colKindName
      // 
      this.colKindName.Caption = "نوع درخواست خريد";
      this.colKindName.FieldName = "KindName";
      this.colKindName.Name = "colKindName";
      this.colKindName.Visible = true;
      this.colKindName.VisibleIndex = 4;
      // 
      // colCreateName
      // 
      this.colCreateName.Caption = "توليد كننده";
      this.colCreateName.FieldName = "CreateName";
      this.colCreateName.Name = "colCreateName";
      this.colCreateName.Visible = true;
      this.colCreateName.VisibleIndex = 3;
      // 
      // colEditName
      // 
      this.colEditName.Caption = "ويرايش كننده";
      this.colEditName.FieldName = "EditName";
      this.colEditName.Name = "colEditName";
      this.colEditName.Visible = true;
      this.colEditName.VisibleIndex = 2;
      // 
      // colCreateDate
      // 
      this.colCreateDate.Caption = "تاريخ ثبت";
      this.colCreateDate.FieldName = "CreateDate";
      this.colCreateDate.Name = "colCreateDate";
      this.colCreateDate.Visible = true;
      this.colCreateDate.VisibleIndex = 1;
      // 
      // colLastEditDate
      // 
      this.colLastEditDate.Caption = "تاريخ ويرايش";
      this.colLastEditDate.FieldName = "LastEditDate";
      this.colLastEditDate.Name = "colLastEditDate";
      this.colLastEditDate.Visible = true;
      this.colLastEditDate.VisibleIndex = 0;
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.tableLayoutPanel2);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelControl1.Location = new System.Drawing.Point(0, 386);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(751, 41);
      this.panelControl1.TabIndex = 4;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 4;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel2.Controls.Add(this.btnClose, 3, 0);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(747, 37);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // btnClose
      // 
      this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnClose.ImageIndex = 0;
      this.btnClose.ImageList = this.imageList1;
      this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnClose.Location = new System.Drawing.Point(3, 4);
      this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(79, 29);
      this.btnClose.TabIndex = 11;
      this.btnClose.Text = "ببند";
      this.btnClose.ToolTip = "بستن پنجره";
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "10-Close.png");
      this.imageList1.Images.SetKeyName(1, "Bazkhani.png");
      this.imageList1.Images.SetKeyName(2, "Paak Kardan Tanzimat.png");
      this.imageList1.Images.SetKeyName(3, "Zakhire Tanzimat.png");
      this.imageList1.Images.SetKeyName(4, "Tolid Gozaresh.png");
      this.imageList1.Images.SetKeyName(5, "Next.png");
      this.imageList1.Images.SetKeyName(6, "Previous.png");
      // 
      // tblDate
      // 
      this.tblDate.ColumnCount = 6;
      this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
      this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
      this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
      this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 158F));
      this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 149F));
      this.tblDate.Controls.Add(this.labelControl_1, 2, 0);
      this.tblDate.Controls.Add(this.labelControl_2, 0, 0);
      this.tblDate.Controls.Add(this.txtEndDate, 3, 0);
      this.tblDate.Controls.Add(this.txtStartDate, 1, 0);
      this.tblDate.Controls.Add(this.btnLoad, 5, 0);
      this.tblDate.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblDate.Location = new System.Drawing.Point(0, 95);
      this.tblDate.Name = "tblDate";
      this.tblDate.RowCount = 1;
      this.tblDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblDate.Size = new System.Drawing.Size(751, 38);
      this.tblDate.TabIndex = 10;
      // 
      // labelControl_1
      // 
      this.labelControl_1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl_1.Appearance.Options.UseFont = true;
      this.labelControl_1.Appearance.Options.UseTextOptions = true;
      this.labelControl_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl_1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl_1.Location = new System.Drawing.Point(472, 3);
      this.labelControl_1.Name = "labelControl_1";
      this.labelControl_1.Size = new System.Drawing.Size(87, 32);
      this.labelControl_1.TabIndex = 16;
      this.labelControl_1.Text = ":تا تاريخ";
      // 
      // labelControl_2
      // 
      this.labelControl_2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl_2.Appearance.Options.UseFont = true;
      this.labelControl_2.Appearance.Options.UseTextOptions = true;
      this.labelControl_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl_2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl_2.Location = new System.Drawing.Point(694, 3);
      this.labelControl_2.Name = "labelControl_2";
      this.labelControl_2.Size = new System.Drawing.Size(54, 32);
      this.labelControl_2.TabIndex = 15;
      this.labelControl_2.Text = ":از تاريخ";
      // 
      // txtEndDate
      // 
      this.txtEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtEndDate.EditValue = "";
      this.txtEndDate.Location = new System.Drawing.Point(312, 8);
      this.txtEndDate.Margin = new System.Windows.Forms.Padding(1, 8, 1, 1);
      this.txtEndDate.MaximumSize = new System.Drawing.Size(0, 25);
      this.txtEndDate.Name = "txtEndDate";
      this.txtEndDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.txtEndDate.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
      this.txtEndDate.Properties.Appearance.Options.UseBackColor = true;
      this.txtEndDate.Properties.Appearance.Options.UseFont = true;
      this.txtEndDate.Properties.AutoHeight = false;
      this.txtEndDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
      this.txtEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.txtEndDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtEndDate.Size = new System.Drawing.Size(156, 25);
      this.txtEndDate.TabIndex = 14;
      this.txtEndDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      // 
      // txtStartDate
      // 
      this.txtStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtStartDate.EditValue = "";
      this.txtStartDate.Location = new System.Drawing.Point(563, 8);
      this.txtStartDate.Margin = new System.Windows.Forms.Padding(1, 8, 1, 1);
      this.txtStartDate.MaximumSize = new System.Drawing.Size(0, 25);
      this.txtStartDate.MinimumSize = new System.Drawing.Size(0, 20);
      this.txtStartDate.Name = "txtStartDate";
      this.txtStartDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.txtStartDate.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
      this.txtStartDate.Properties.Appearance.Options.UseBackColor = true;
      this.txtStartDate.Properties.Appearance.Options.UseFont = true;
      this.txtStartDate.Properties.AutoHeight = false;
      this.txtStartDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
      this.txtStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.txtStartDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtStartDate.Size = new System.Drawing.Size(127, 25);
      this.txtStartDate.TabIndex = 13;
      this.txtStartDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      // 
      // btnLoad
      // 
      this.btnLoad.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnLoad.ImageIndex = 4;
      this.btnLoad.ImageList = this.imageList1;
      this.btnLoad.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnLoad.Location = new System.Drawing.Point(3, 4);
      this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnLoad.Name = "btnLoad";
      this.btnLoad.Size = new System.Drawing.Size(143, 30);
      this.btnLoad.TabIndex = 12;
      this.btnLoad.Text = "مشاهده اطلاعات";
      this.btnLoad.ToolTip = "مشاهده اطلاعات";
      this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
      // 
      // frmPurchaseList
      // 
      this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Appearance.Options.UseFont = true;
      this.Appearance.Options.UseTextOptions = true;
      this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(751, 427);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.MessageCode = "پنجره: کارتابل سفارش خريد";
      this.Name = "frmPurchaseList";
      this.ShowIcon = false;
      this.Text = "کارتابل سفارش خريد";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchaseList_FormClosing);
      this.Load += new System.EventHandler(this.frmPurchaseList_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
      this.pnlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tblDate.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraBars.Docking.DockManager dockManager1;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    public System.Windows.Forms.ImageList imageList2;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem iPrint;
    private DevExpress.XtraBars.BarButtonItem iExcel;
    private DevExpress.XtraBars.BarButtonItem iResetForm;
    private DevExpress.XtraBars.BarButtonItem iClose;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
    private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
    private DevExpress.XtraBars.BarButtonItem iSaveToXML;
    private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
    private DevExpress.XtraBars.BarEditItem txtRefreshTime;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
    private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private System.Windows.Forms.ImageList imageList1;
    private DevExpress.XtraBars.BarButtonItem iOk;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colKindName;
    private DevExpress.XtraGrid.Columns.GridColumn colCreateName;
    private DevExpress.XtraGrid.Columns.GridColumn colEditName;
    private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
    private DevExpress.XtraGrid.Columns.GridColumn colLastEditDate;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private System.Windows.Forms.TableLayoutPanel tblDate;
    private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_1;
    private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_2;
    private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtEndDate;
    private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtStartDate;
    private DevExpress.XtraEditors.SimpleButton btnLoad;
  }
}
