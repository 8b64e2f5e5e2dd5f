namespace RATES.UI.AST.Controls {
    using System;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Card;
    using System.Windows.Forms;


    using DevExpress.Data;
    using DevExpress.XtraGrid.Views.Grid;
    using RATES.BL.Interfaces.AST;
    using RATES.BL.AST;

    public partial class UC_AST_GeneralAmorReport : TELVEVIO.UI.Controls.BaseControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AST_GeneralAmorReport));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
            this.aSTCardRPTBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iResetForm = new DevExpress.XtraBars.BarButtonItem();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblCounter = new System.Windows.Forms.Label();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.iCardInitiallItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fBuyDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.tBuyDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fStartDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.tStartDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.fHLastDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.tHLastDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.hazineEstehlakCode = new RATES.UI.ACC.Controls.ExtraIndividualCodeSelector();
            this.estehlakAnbashteCode = new RATES.UI.ACC.Controls.ExtraIndividualCodeSelector();
            this.daraeCode = new RATES.UI.ACC.Controls.ExtraIndividualCodeSelector();
            this.pnlShow = new DevExpress.XtraEditors.PanelControl();
            this.chkCards = new System.Windows.Forms.CheckBox();
            this.btnShowGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.pnlStop = new DevExpress.XtraEditors.PanelControl();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.colLocalAmor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalRecordprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToT3Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredToDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredFromDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIMDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colASTTYpeIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colASTTYpeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmortizationTypeIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmortizationTypeNIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmortizationTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostCenterId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsParentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDescending = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsForModify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstDocDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirectImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportKindIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportKindIndexType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMustSave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllOthers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEtc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstall = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotEditable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotUseExpertAsRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordAmortizationFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordPriceFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepair = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDateOrExpertDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDateOrExpertDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseExpertAsRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseUserAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectImpExpRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnterdValueForSaleOrDrop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDocSavabegh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDocRH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBtnsextra = new DevExpress.XtraEditors.PanelControl();
            this.btnShowGiftCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowTransferredCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowDeletedCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowDropedCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowSoldCards = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecPriceY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY_0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaraEcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHazineEstehlak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstehlakeAnbashte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.t3Selector1 = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEvRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordPriceAfterEV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYEV_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYA_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelectiveAmorY = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colrevaluationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHLastStateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHLastState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardBuy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.caardCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOrgGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDropValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculateOldtypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculatetypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateForCalculate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportOrImportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFromDirectImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgDaraEcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgHazineEstehlak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgEstehlakeAnbashte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastYearState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToT3IdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToT3IdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLifeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYR_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelectiveAmorYR = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colYA_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelectiveAmorYA = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colInidocdateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportKindIndexTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluateAccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpairAccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateDropedCardsStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationReduce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationsurplus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSTCardRPTBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCardInitiallItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.raTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fBuyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBuyDate.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.raTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tStartDate.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fHLastDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHLastDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlShow)).BeginInit();
            this.pnlShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStop)).BeginInit();
            this.pnlStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnsextra)).BeginInit();
            this.pnlBtnsextra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectiveAmorY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caardCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectiveAmorYR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectiveAmorYA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gridControl1);
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.pnlBtnsextra);
            this.pnlBase.Controls.Add(this.t3Selector1);
            this.pnlBase.Controls.Add(this.panelControl4);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 34);
            this.pnlBase.Size = new System.Drawing.Size(862, 466);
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
            // aSTCardRPTBaseBindingSource
            // 
            this.aSTCardRPTBaseBindingSource.DataSource = typeof(RATES.BL.AST.AST_CardRPTBase);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Save4.ico");
            this.imageList1.Images.SetKeyName(1, "Add.ico");
            this.imageList1.Images.SetKeyName(2, "Delete.ico");
            this.imageList1.Images.SetKeyName(3, "Refresh1.ico");
            this.imageList1.Images.SetKeyName(4, "TurnOff2.ico");
            this.imageList1.Images.SetKeyName(5, "edit.ico");
            this.imageList1.Images.SetKeyName(6, "OK.ico");
            this.imageList1.Images.SetKeyName(7, "Text Icon.jpg");
            this.imageList1.Images.SetKeyName(8, "Text   alt Icon.jpg");
            this.imageList1.Images.SetKeyName(9, "html%20Icon.jpg");
            this.imageList1.Images.SetKeyName(10, "xls%20Icon.jpg");
            this.imageList1.Images.SetKeyName(11, "Text   alt Icon.jpg");
            this.imageList1.Images.SetKeyName(12, "SendDoc.ico");
            this.imageList1.Images.SetKeyName(13, "Printer.ico");
            this.imageList1.Images.SetKeyName(14, "barcode.ico");
            this.imageList1.Images.SetKeyName(15, "PRINT BARCODE.ico");
            this.imageList1.Images.SetKeyName(16, "Refresh1.ico");
            this.imageList1.Images.SetKeyName(17, "floppy-disk-icon.png");
            this.imageList1.Images.SetKeyName(18, "Paak Kardan Tanzimat.png");
            this.imageList1.Images.SetKeyName(19, "Zakhire Tanzimat.png");
            this.imageList1.Images.SetKeyName(20, "Xls.png");
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iResetForm),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iResetForm
            // 
            this.iResetForm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iResetForm.Caption = "پاك كردن اطلاعات پنجره";
            this.iResetForm.Id = 11;
            this.iResetForm.Name = "iResetForm";
            this.iResetForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteProperties_ItemClick);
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
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1,
            this.iClose,
            this.iRefresh,
            this.iResetForm,
            this.barButtonItem2,
            this.barSubItem2,
            this.iSaveToXLS,
            this.iSaveToHTML,
            this.iSaveToXML,
            this.iSaveToTXT,
            this.iExcel});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 44;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iClose, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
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
            this.iClose.Hint = "ببند";
            this.iClose.Id = 3;
            this.iClose.ImageIndex = 4;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Caption = "بازخواني اطلاعات";
            this.iRefresh.Hint = "بازخواني اطلاعات";
            this.iRefresh.Id = 5;
            this.iRefresh.ImageIndex = 16;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem2.Caption = "خروجي";
            this.barSubItem2.Id = 38;
            this.barSubItem2.ImageIndex = 17;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToTXT)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXLS.Caption = "XLS";
            this.iSaveToXLS.Id = 39;
            this.iSaveToXLS.ImageIndex = 10;
            this.iSaveToXLS.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S))));
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 40;
            this.iSaveToHTML.ImageIndex = 9;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 41;
            this.iSaveToXML.ImageIndex = 11;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 42;
            this.iSaveToTXT.ImageIndex = 7;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(862, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            this.barDockControlBottom.Size = new System.Drawing.Size(862, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 466);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(862, 34);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 466);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "ذخيره";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem2.Id = 37;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSaveFormSettings);
            this.panelControl1.Controls.Add(this.btnDeleteFormSettings);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.lblCounter);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.progressBarControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 436);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(862, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSaveFormSettings
            // 
            this.btnSaveFormSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveFormSettings.ImageIndex = 19;
            this.btnSaveFormSettings.ImageList = this.imageList1;
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(829, 4);
            this.btnSaveFormSettings.Name = "btnSaveFormSettings";
            this.btnSaveFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnSaveFormSettings.TabIndex = 6;
            this.btnSaveFormSettings.TabStop = false;
            this.btnSaveFormSettings.ToolTip = "ذخیره تنظيمات پنجره";
            this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
            // 
            // btnDeleteFormSettings
            // 
            this.btnDeleteFormSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteFormSettings.ImageIndex = 18;
            this.btnDeleteFormSettings.ImageList = this.imageList1;
            this.btnDeleteFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(797, 3);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnDeleteFormSettings.TabIndex = 7;
            this.btnDeleteFormSettings.TabStop = false;
            this.btnDeleteFormSettings.ToolTip = "پاک کردن تنظيمات پنجره";
            this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(5, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "ببند";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCounter
            // 
            this.lblCounter.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCounter.Font = new System.Drawing.Font("RAFont3TAH", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCounter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(96)))), ((int)(((byte)(28)))));
            this.lblCounter.Location = new System.Drawing.Point(90, 2);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCounter.Size = new System.Drawing.Size(364, 26);
            this.lblCounter.TabIndex = 3;
            this.lblCounter.Text = "20/100";
            this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCounter.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(454, 2);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.btnRefresh.Size = new System.Drawing.Size(27, 26);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.ToolTip = "بازخواني اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressBarControl1.Location = new System.Drawing.Point(481, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(379, 26);
            this.progressBarControl1.TabIndex = 0;
            this.progressBarControl1.Visible = false;
            // 
            // iCardInitiallItemsBindingSource
            // 
            this.iCardInitiallItemsBindingSource.DataSource = typeof(RATES.BL.Interfaces.AST.ICardInitiallItems);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(2, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(700, 160);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.EnabledChanged += new System.EventHandler(this.pnlTop_EnabledChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.hazineEstehlakCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.estehlakAnbashteCode, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.daraeCode, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 160);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.raTableLayoutPanel3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 71);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(228, 86);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تاريخ خريد";
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.ColumnCount = 2;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.20675F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.79325F));
            this.raTableLayoutPanel3.Controls.Add(this.labelControl3, 0, 1);
            this.raTableLayoutPanel3.Controls.Add(this.labelControl4, 0, 0);
            this.raTableLayoutPanel3.Controls.Add(this.fBuyDate, 1, 0);
            this.raTableLayoutPanel3.Controls.Add(this.tBuyDate, 1, 1);
            this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(3, 18);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 2;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(222, 65);
            this.raTableLayoutPanel3.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(174, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(45, 27);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = ":تا تاريخ";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(174, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(45, 26);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = ":از تاريخ";
            // 
            // fBuyDate
            // 
            this.fBuyDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fBuyDate.EditValue = "";
            this.fBuyDate.EnterMoveNextControl = true;
            this.fBuyDate.Location = new System.Drawing.Point(3, 3);
            this.fBuyDate.Name = "fBuyDate";
            this.fBuyDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.fBuyDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fBuyDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fBuyDate.Size = new System.Drawing.Size(165, 20);
            this.fBuyDate.TabIndex = 12;
            this.fBuyDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // tBuyDate
            // 
            this.tBuyDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBuyDate.EditValue = "";
            this.tBuyDate.EnterMoveNextControl = true;
            this.tBuyDate.Location = new System.Drawing.Point(3, 35);
            this.tBuyDate.Name = "tBuyDate";
            this.tBuyDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.tBuyDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tBuyDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tBuyDate.Size = new System.Drawing.Size(165, 20);
            this.tBuyDate.TabIndex = 13;
            this.tBuyDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.raTableLayoutPanel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(237, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(227, 86);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تاريخ بهره برداري";
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 2;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.7384F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.2616F));
            this.raTableLayoutPanel2.Controls.Add(this.labelControl1, 0, 1);
            this.raTableLayoutPanel2.Controls.Add(this.labelControl2, 0, 0);
            this.raTableLayoutPanel2.Controls.Add(this.fStartDate, 1, 0);
            this.raTableLayoutPanel2.Controls.Add(this.tStartDate, 1, 1);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 2;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(221, 65);
            this.raTableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(168, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(50, 27);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = ":تا تاريخ";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(168, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(50, 26);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = ":از تاريخ";
            // 
            // fStartDate
            // 
            this.fStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fStartDate.EditValue = "";
            this.fStartDate.EnterMoveNextControl = true;
            this.fStartDate.Location = new System.Drawing.Point(3, 3);
            this.fStartDate.Name = "fStartDate";
            this.fStartDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.fStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fStartDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fStartDate.Size = new System.Drawing.Size(159, 20);
            this.fStartDate.TabIndex = 12;
            this.fStartDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // tStartDate
            // 
            this.tStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tStartDate.EditValue = "";
            this.tStartDate.EnterMoveNextControl = true;
            this.tStartDate.Location = new System.Drawing.Point(3, 35);
            this.tStartDate.Name = "tStartDate";
            this.tStartDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.tStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tStartDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tStartDate.Size = new System.Drawing.Size(159, 20);
            this.tStartDate.TabIndex = 13;
            this.tStartDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.raTableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(470, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(227, 86);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تاريخ آخرين وضعيت";
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 2;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.89451F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.10548F));
            this.raTableLayoutPanel1.Controls.Add(this.labelControl20, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.labelControl22, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.fHLastDate, 1, 0);
            this.raTableLayoutPanel1.Controls.Add(this.tHLastDate, 1, 1);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(221, 65);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl20.Location = new System.Drawing.Point(169, 35);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl20.Size = new System.Drawing.Size(49, 27);
            this.labelControl20.TabIndex = 11;
            this.labelControl20.Text = ":تا تاريخ";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl22.Location = new System.Drawing.Point(169, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl22.Size = new System.Drawing.Size(49, 26);
            this.labelControl22.TabIndex = 9;
            this.labelControl22.Text = ":از تاريخ";
            // 
            // fHLastDate
            // 
            this.fHLastDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fHLastDate.EditValue = "";
            this.fHLastDate.EnterMoveNextControl = true;
            this.fHLastDate.Location = new System.Drawing.Point(3, 3);
            this.fHLastDate.Name = "fHLastDate";
            this.fHLastDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.fHLastDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fHLastDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fHLastDate.Size = new System.Drawing.Size(160, 20);
            this.fHLastDate.TabIndex = 12;
            this.fHLastDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // tHLastDate
            // 
            this.tHLastDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tHLastDate.EditValue = "";
            this.tHLastDate.EnterMoveNextControl = true;
            this.tHLastDate.Location = new System.Drawing.Point(3, 35);
            this.tHLastDate.Name = "tHLastDate";
            this.tHLastDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.tHLastDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tHLastDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tHLastDate.Size = new System.Drawing.Size(160, 20);
            this.tHLastDate.TabIndex = 13;
            this.tHLastDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // hazineEstehlakCode
            // 
            this.hazineEstehlakCode.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.hazineEstehlakCode.Appearance.Options.UseFont = true;
            this.hazineEstehlakCode.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.hazineEstehlakCode.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hazineEstehlakCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.hazineEstehlakCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hazineEstehlakCode.FilterCode = "78";
            this.hazineEstehlakCode.LableText = "کد حساب هزينه استهلاک";
            this.hazineEstehlakCode.Location = new System.Drawing.Point(237, 3);
            this.hazineEstehlakCode.MessageCode = "کد حساب هزينه استهلاک";
            this.hazineEstehlakCode.Name = "hazineEstehlakCode";
            this.hazineEstehlakCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.hazineEstehlakCode.SelectableLevelForTrv = ((byte)(3));
            this.hazineEstehlakCode.Size = new System.Drawing.Size(227, 62);
            this.hazineEstehlakCode.TabIndex = 8;
            this.hazineEstehlakCode.SelectedItemChanged += new RATES.UI.ACC.Controls.ExtraIndividualCodeSelector.SelectedItemChangedHandeler(this.hazineEstehlakCode_SelectedItemChanged);
            this.hazineEstehlakCode.Leave += new System.EventHandler(this.hazineEstehlakCode_Leave);
            // 
            // estehlakAnbashteCode
            // 
            this.estehlakAnbashteCode.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.estehlakAnbashteCode.Appearance.Options.UseFont = true;
            this.estehlakAnbashteCode.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.estehlakAnbashteCode.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.estehlakAnbashteCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.estehlakAnbashteCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.estehlakAnbashteCode.FilterCode = "29";
            this.estehlakAnbashteCode.LableText = " کد حساب استهلاک انباشته";
            this.estehlakAnbashteCode.Location = new System.Drawing.Point(3, 3);
            this.estehlakAnbashteCode.MessageCode = " کد حساب استهلاک انباشته";
            this.estehlakAnbashteCode.Name = "estehlakAnbashteCode";
            this.estehlakAnbashteCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.estehlakAnbashteCode.SelectableLevelForTrv = ((byte)(3));
            this.estehlakAnbashteCode.Size = new System.Drawing.Size(228, 62);
            this.estehlakAnbashteCode.TabIndex = 9;
            this.estehlakAnbashteCode.SelectedItemChanged += new RATES.UI.ACC.Controls.ExtraIndividualCodeSelector.SelectedItemChangedHandeler(this.estehlakAnbashteCode_SelectedItemChanged);
            this.estehlakAnbashteCode.Leave += new System.EventHandler(this.estehlakAnbashteCode_Leave);
            // 
            // daraeCode
            // 
            this.daraeCode.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.daraeCode.Appearance.Options.UseFont = true;
            this.daraeCode.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.daraeCode.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.daraeCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.daraeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daraeCode.FilterCode = "20";
            this.daraeCode.LableText = "کدحساب دارايي";
            this.daraeCode.Location = new System.Drawing.Point(470, 3);
            this.daraeCode.MessageCode = "کدحساب دارايي";
            this.daraeCode.Name = "daraeCode";
            this.daraeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.daraeCode.SelectableLevelForTrv = ((byte)(3));
            this.daraeCode.Size = new System.Drawing.Size(227, 62);
            this.daraeCode.TabIndex = 10;
            this.daraeCode.SelectedItemChanged += new RATES.UI.ACC.Controls.ExtraIndividualCodeSelector.SelectedItemChangedHandeler(this.daraeCode_SelectedItemChanged);
            this.daraeCode.Leave += new System.EventHandler(this.daraeCode_Leave);
            // 
            // pnlShow
            // 
            this.pnlShow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlShow.Controls.Add(this.chkCards);
            this.pnlShow.Controls.Add(this.btnShowGeneral);
            this.pnlShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlShow.Location = new System.Drawing.Point(752, 2);
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Padding = new System.Windows.Forms.Padding(0, 19, 5, 19);
            this.pnlShow.Size = new System.Drawing.Size(108, 160);
            this.pnlShow.TabIndex = 1;
            // 
            // chkCards
            // 
            this.chkCards.AutoSize = true;
            this.chkCards.Location = new System.Drawing.Point(3, 71);
            this.chkCards.Name = "chkCards";
            this.chkCards.Size = new System.Drawing.Size(94, 18);
            this.chkCards.TabIndex = 2;
            this.chkCards.Text = "نمايش ليست";
            this.chkCards.UseVisualStyleBackColor = true;
            this.chkCards.CheckedChanged += new System.EventHandler(this.chkCards_CheckedChanged);
            // 
            // btnShowGeneral
            // 
            this.btnShowGeneral.Appearance.Options.UseTextOptions = true;
            this.btnShowGeneral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnShowGeneral.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShowGeneral.Location = new System.Drawing.Point(0, 19);
            this.btnShowGeneral.Name = "btnShowGeneral";
            this.btnShowGeneral.Size = new System.Drawing.Size(103, 39);
            toolTipTitleItem2.Text = "نمايش اطلاعات:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "نتيجه بر اساس انتخاب طبقه، گروه اصلي و گروه فرعي ارائه خواهد شد.\r\nدر صورت تمايل" +
    " به نمایش تمام اطلاعات، طبقه را انتخاب نکنيد.\r\n--  براي نمايش تمام اطلاعات يک گروه اصلي، گروه فرعي را انتخاب نکنيد.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnShowGeneral.SuperTip = superToolTip2;
            this.btnShowGeneral.TabIndex = 0;
            this.btnShowGeneral.Text = "نمايش ";
            this.btnShowGeneral.ToolTipController = this.toolTipController1;
            this.btnShowGeneral.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.toolTipController1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.AppearanceTitle.Options.UseTextOptions = true;
            this.toolTipController1.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.toolTipController1.AppearanceTitle.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.pnlTop);
            this.panelControl4.Controls.Add(this.pnlStop);
            this.panelControl4.Controls.Add(this.pnlShow);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(862, 164);
            this.panelControl4.TabIndex = 4;
            // 
            // pnlStop
            // 
            this.pnlStop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStop.Controls.Add(this.btnStop);
            this.pnlStop.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlStop.Location = new System.Drawing.Point(702, 2);
            this.pnlStop.Name = "pnlStop";
            this.pnlStop.Padding = new System.Windows.Forms.Padding(0, 19, 3, 19);
            this.pnlStop.Size = new System.Drawing.Size(50, 160);
            this.pnlStop.TabIndex = 2;
            this.pnlStop.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Appearance.Options.UseTextOptions = true;
            this.btnStop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnStop.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnStop.Location = new System.Drawing.Point(0, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(47, 39);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "توقف";
            this.btnStop.ToolTip = "انصراف از دریافت اطلاعات و مشاهده اطلاعات دريافت شده";
            this.btnStop.ToolTipController = this.toolTipController1;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // colLocalAmor
            // 
            this.colLocalAmor.FieldName = "LocalAmor";
            this.colLocalAmor.Name = "colLocalAmor";
            this.colLocalAmor.Visible = true;
            this.colLocalAmor.VisibleIndex = 0;
            this.colLocalAmor.Width = 73;
            // 
            // colLocalRecordprice
            // 
            this.colLocalRecordprice.FieldName = "LocalRecordprice";
            this.colLocalRecordprice.Name = "colLocalRecordprice";
            this.colLocalRecordprice.Visible = true;
            this.colLocalRecordprice.VisibleIndex = 1;
            this.colLocalRecordprice.Width = 71;
            // 
            // colToT3Id
            // 
            this.colToT3Id.FieldName = "ToT3Id";
            this.colToT3Id.Name = "colToT3Id";
            this.colToT3Id.OptionsColumn.ReadOnly = true;
            this.colToT3Id.Visible = true;
            this.colToT3Id.VisibleIndex = 2;
            this.colToT3Id.Width = 70;
            // 
            // colTransferredToDocId
            // 
            this.colTransferredToDocId.FieldName = "TransferredToDocId";
            this.colTransferredToDocId.Name = "colTransferredToDocId";
            this.colTransferredToDocId.OptionsColumn.ReadOnly = true;
            this.colTransferredToDocId.Visible = true;
            this.colTransferredToDocId.VisibleIndex = 3;
            this.colTransferredToDocId.Width = 67;
            // 
            // colTransferredFromDocId
            // 
            this.colTransferredFromDocId.FieldName = "TransferredFromDocId";
            this.colTransferredFromDocId.Name = "colTransferredFromDocId";
            this.colTransferredFromDocId.OptionsColumn.ReadOnly = true;
            this.colTransferredFromDocId.Visible = true;
            this.colTransferredFromDocId.VisibleIndex = 4;
            this.colTransferredFromDocId.Width = 67;
            // 
            // colIMDocId
            // 
            this.colIMDocId.FieldName = "IMDocId";
            this.colIMDocId.Name = "colIMDocId";
            this.colIMDocId.Visible = true;
            this.colIMDocId.VisibleIndex = 5;
            this.colIMDocId.Width = 67;
            // 
            // colEXDocId
            // 
            this.colEXDocId.FieldName = "EXDocId";
            this.colEXDocId.Name = "colEXDocId";
            this.colEXDocId.Visible = true;
            this.colEXDocId.VisibleIndex = 6;
            this.colEXDocId.Width = 66;
            // 
            // colFinalize
            // 
            this.colFinalize.FieldName = "Finalize";
            this.colFinalize.Name = "colFinalize";
            this.colFinalize.OptionsColumn.ReadOnly = true;
            this.colFinalize.Visible = true;
            this.colFinalize.VisibleIndex = 7;
            this.colFinalize.Width = 63;
            // 
            // colFinalization
            // 
            this.colFinalization.FieldName = "Finalization";
            this.colFinalization.Name = "colFinalization";
            this.colFinalization.OptionsColumn.ReadOnly = true;
            this.colFinalization.Visible = true;
            this.colFinalization.VisibleIndex = 8;
            this.colFinalization.Width = 63;
            // 
            // colASTTYpeIndex
            // 
            this.colASTTYpeIndex.FieldName = "ASTTYpeIndex";
            this.colASTTYpeIndex.Name = "colASTTYpeIndex";
            this.colASTTYpeIndex.OptionsColumn.ReadOnly = true;
            this.colASTTYpeIndex.Visible = true;
            this.colASTTYpeIndex.VisibleIndex = 9;
            this.colASTTYpeIndex.Width = 63;
            // 
            // colASTTYpeName
            // 
            this.colASTTYpeName.FieldName = "ASTTYpeName";
            this.colASTTYpeName.Name = "colASTTYpeName";
            this.colASTTYpeName.OptionsColumn.ReadOnly = true;
            this.colASTTYpeName.Visible = true;
            this.colASTTYpeName.VisibleIndex = 10;
            this.colASTTYpeName.Width = 63;
            // 
            // colAmortizationTypeIndex
            // 
            this.colAmortizationTypeIndex.FieldName = "AmortizationTypeIndex";
            this.colAmortizationTypeIndex.Name = "colAmortizationTypeIndex";
            this.colAmortizationTypeIndex.OptionsColumn.ReadOnly = true;
            this.colAmortizationTypeIndex.Visible = true;
            this.colAmortizationTypeIndex.VisibleIndex = 11;
            this.colAmortizationTypeIndex.Width = 63;
            // 
            // colAmortizationTypeNIndex
            // 
            this.colAmortizationTypeNIndex.FieldName = "AmortizationTypeNIndex";
            this.colAmortizationTypeNIndex.Name = "colAmortizationTypeNIndex";
            this.colAmortizationTypeNIndex.OptionsColumn.ReadOnly = true;
            this.colAmortizationTypeNIndex.Visible = true;
            this.colAmortizationTypeNIndex.VisibleIndex = 12;
            this.colAmortizationTypeNIndex.Width = 63;
            // 
            // colAmortizationTypeName
            // 
            this.colAmortizationTypeName.FieldName = "AmortizationTypeName";
            this.colAmortizationTypeName.Name = "colAmortizationTypeName";
            this.colAmortizationTypeName.OptionsColumn.ReadOnly = true;
            this.colAmortizationTypeName.Visible = true;
            this.colAmortizationTypeName.VisibleIndex = 13;
            this.colAmortizationTypeName.Width = 63;
            // 
            // colCCId
            // 
            this.colCCId.FieldName = "CCId";
            this.colCCId.Name = "colCCId";
            this.colCCId.OptionsColumn.ReadOnly = true;
            this.colCCId.Visible = true;
            this.colCCId.VisibleIndex = 14;
            this.colCCId.Width = 63;
            // 
            // colCostCenterId
            // 
            this.colCostCenterId.FieldName = "CostCenterId";
            this.colCostCenterId.Name = "colCostCenterId";
            this.colCostCenterId.OptionsColumn.ReadOnly = true;
            this.colCostCenterId.Visible = true;
            this.colCostCenterId.VisibleIndex = 17;
            this.colCostCenterId.Width = 62;
            // 
            // colExportRowId
            // 
            this.colExportRowId.FieldName = "ExportRowId";
            this.colExportRowId.Name = "colExportRowId";
            this.colExportRowId.OptionsColumn.ReadOnly = true;
            this.colExportRowId.Visible = true;
            this.colExportRowId.VisibleIndex = 18;
            this.colExportRowId.Width = 62;
            // 
            // colGoodsId
            // 
            this.colGoodsId.FieldName = "GoodsId";
            this.colGoodsId.Name = "colGoodsId";
            this.colGoodsId.OptionsColumn.ReadOnly = true;
            this.colGoodsId.Visible = true;
            this.colGoodsId.VisibleIndex = 19;
            this.colGoodsId.Width = 62;
            // 
            // colGoodsParentId
            // 
            this.colGoodsParentId.FieldName = "GoodsParentId";
            this.colGoodsParentId.Name = "colGoodsParentId";
            this.colGoodsParentId.OptionsColumn.ReadOnly = true;
            this.colGoodsParentId.Visible = true;
            this.colGoodsParentId.VisibleIndex = 20;
            this.colGoodsParentId.Width = 62;
            // 
            // colGoodsName
            // 
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 21;
            this.colGoodsName.Width = 62;
            // 
            // colHolderId
            // 
            this.colHolderId.FieldName = "HolderId";
            this.colHolderId.Name = "colHolderId";
            this.colHolderId.OptionsColumn.ReadOnly = true;
            this.colHolderId.Visible = true;
            this.colHolderId.VisibleIndex = 22;
            this.colHolderId.Width = 62;
            // 
            // colIsDescending
            // 
            this.colIsDescending.FieldName = "IsDescending";
            this.colIsDescending.Name = "colIsDescending";
            this.colIsDescending.OptionsColumn.ReadOnly = true;
            this.colIsDescending.Visible = true;
            this.colIsDescending.VisibleIndex = 23;
            this.colIsDescending.Width = 62;
            // 
            // colIsForModify
            // 
            this.colIsForModify.FieldName = "IsForModify";
            this.colIsForModify.Name = "colIsForModify";
            this.colIsForModify.OptionsColumn.ReadOnly = true;
            this.colIsForModify.Visible = true;
            this.colIsForModify.VisibleIndex = 24;
            this.colIsForModify.Width = 61;
            // 
            // colL0Id
            // 
            this.colL0Id.FieldName = "L0Id";
            this.colL0Id.Name = "colL0Id";
            this.colL0Id.OptionsColumn.ReadOnly = true;
            this.colL0Id.Visible = true;
            this.colL0Id.VisibleIndex = 25;
            this.colL0Id.Width = 61;
            // 
            // colL0Name
            // 
            this.colL0Name.FieldName = "L0Name";
            this.colL0Name.Name = "colL0Name";
            this.colL0Name.OptionsColumn.ReadOnly = true;
            this.colL0Name.Visible = true;
            this.colL0Name.VisibleIndex = 26;
            this.colL0Name.Width = 61;
            // 
            // colL1Id
            // 
            this.colL1Id.FieldName = "L1Id";
            this.colL1Id.Name = "colL1Id";
            this.colL1Id.OptionsColumn.ReadOnly = true;
            this.colL1Id.Visible = true;
            this.colL1Id.VisibleIndex = 27;
            this.colL1Id.Width = 61;
            // 
            // colL1Name
            // 
            this.colL1Name.FieldName = "L1Name";
            this.colL1Name.Name = "colL1Name";
            this.colL1Name.OptionsColumn.ReadOnly = true;
            this.colL1Name.Visible = true;
            this.colL1Name.VisibleIndex = 28;
            this.colL1Name.Width = 61;
            // 
            // colL2Id
            // 
            this.colL2Id.FieldName = "L2Id";
            this.colL2Id.Name = "colL2Id";
            this.colL2Id.OptionsColumn.ReadOnly = true;
            this.colL2Id.Visible = true;
            this.colL2Id.VisibleIndex = 29;
            this.colL2Id.Width = 61;
            // 
            // colL2Name
            // 
            this.colL2Name.FieldName = "L2Name";
            this.colL2Name.Name = "colL2Name";
            this.colL2Name.OptionsColumn.ReadOnly = true;
            this.colL2Name.Visible = true;
            this.colL2Name.VisibleIndex = 30;
            this.colL2Name.Width = 61;
            // 
            // colT1Id
            // 
            this.colT1Id.FieldName = "T1Id";
            this.colT1Id.Name = "colT1Id";
            this.colT1Id.Visible = true;
            this.colT1Id.VisibleIndex = 31;
            this.colT1Id.Width = 61;
            // 
            // colLocationId
            // 
            this.colLocationId.FieldName = "LocationId";
            this.colLocationId.Name = "colLocationId";
            this.colLocationId.OptionsColumn.ReadOnly = true;
            this.colLocationId.Visible = true;
            this.colLocationId.VisibleIndex = 32;
            this.colLocationId.Width = 61;
            // 
            // colLstDocDateStr
            // 
            this.colLstDocDateStr.FieldName = "LstDocDateStr";
            this.colLstDocDateStr.Name = "colLstDocDateStr";
            this.colLstDocDateStr.OptionsColumn.ReadOnly = true;
            this.colLstDocDateStr.Visible = true;
            this.colLstDocDateStr.VisibleIndex = 33;
            this.colLstDocDateStr.Width = 61;
            // 
            // colIndirectImport
            // 
            this.colIndirectImport.FieldName = "IndirectImport";
            this.colIndirectImport.Name = "colIndirectImport";
            this.colIndirectImport.OptionsColumn.ReadOnly = true;
            this.colIndirectImport.Visible = true;
            this.colIndirectImport.VisibleIndex = 34;
            this.colIndirectImport.Width = 60;
            // 
            // colImportKindIndex
            // 
            this.colImportKindIndex.FieldName = "ImportKindIndex";
            this.colImportKindIndex.Name = "colImportKindIndex";
            this.colImportKindIndex.Visible = true;
            this.colImportKindIndex.VisibleIndex = 35;
            this.colImportKindIndex.Width = 60;
            // 
            // colImportKindIndexType
            // 
            this.colImportKindIndexType.FieldName = "ImportKindIndexType";
            this.colImportKindIndexType.Name = "colImportKindIndexType";
            this.colImportKindIndexType.Visible = true;
            this.colImportKindIndexType.VisibleIndex = 36;
            this.colImportKindIndexType.Width = 60;
            // 
            // colMinValue
            // 
            this.colMinValue.FieldName = "MinValue";
            this.colMinValue.Name = "colMinValue";
            this.colMinValue.OptionsColumn.ReadOnly = true;
            this.colMinValue.Visible = true;
            this.colMinValue.VisibleIndex = 37;
            this.colMinValue.Width = 60;
            // 
            // colMustSave
            // 
            this.colMustSave.FieldName = "MustSave";
            this.colMustSave.Name = "colMustSave";
            this.colMustSave.OptionsColumn.ReadOnly = true;
            this.colMustSave.Visible = true;
            this.colMustSave.VisibleIndex = 38;
            this.colMustSave.Width = 60;
            // 
            // colRateName
            // 
            this.colRateName.FieldName = "RateName";
            this.colRateName.Name = "colRateName";
            this.colRateName.OptionsColumn.ReadOnly = true;
            this.colRateName.Visible = true;
            this.colRateName.VisibleIndex = 39;
            this.colRateName.Width = 59;
            // 
            // colReceiptId
            // 
            this.colReceiptId.FieldName = "ReceiptId";
            this.colReceiptId.Name = "colReceiptId";
            this.colReceiptId.OptionsColumn.ReadOnly = true;
            this.colReceiptId.Visible = true;
            this.colReceiptId.VisibleIndex = 40;
            this.colReceiptId.Width = 59;
            // 
            // colT2MId
            // 
            this.colT2MId.FieldName = "T2MId";
            this.colT2MId.Name = "colT2MId";
            this.colT2MId.OptionsColumn.ReadOnly = true;
            this.colT2MId.Visible = true;
            this.colT2MId.VisibleIndex = 41;
            this.colT2MId.Width = 59;
            // 
            // colT2MName
            // 
            this.colT2MName.FieldName = "T2MName";
            this.colT2MName.Name = "colT2MName";
            this.colT2MName.OptionsColumn.ReadOnly = true;
            this.colT2MName.Visible = true;
            this.colT2MName.VisibleIndex = 42;
            this.colT2MName.Width = 59;
            // 
            // colT3Id
            // 
            this.colT3Id.FieldName = "T3Id";
            this.colT3Id.Name = "colT3Id";
            this.colT3Id.OptionsColumn.ReadOnly = true;
            this.colT3Id.Visible = true;
            this.colT3Id.VisibleIndex = 43;
            this.colT3Id.Width = 59;
            // 
            // colUserId
            // 
            this.colUserId.FieldName = "UserId";
            this.colUserId.Name = "colUserId";
            this.colUserId.OptionsColumn.ReadOnly = true;
            this.colUserId.Visible = true;
            this.colUserId.VisibleIndex = 44;
            this.colUserId.Width = 59;
            // 
            // colAllOthers
            // 
            this.colAllOthers.FieldName = "AllOthers";
            this.colAllOthers.Name = "colAllOthers";
            this.colAllOthers.OptionsColumn.ReadOnly = true;
            this.colAllOthers.Visible = true;
            this.colAllOthers.VisibleIndex = 45;
            this.colAllOthers.Width = 59;
            // 
            // colBuyDate
            // 
            this.colBuyDate.FieldName = "BuyDate";
            this.colBuyDate.Name = "colBuyDate";
            this.colBuyDate.OptionsColumn.ReadOnly = true;
            this.colBuyDate.Visible = true;
            this.colBuyDate.VisibleIndex = 48;
            this.colBuyDate.Width = 59;
            // 
            // colDocDate
            // 
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 51;
            this.colDocDate.Width = 58;
            // 
            // colDocId
            // 
            this.colDocId.FieldName = "DocId";
            this.colDocId.Name = "colDocId";
            this.colDocId.OptionsColumn.ReadOnly = true;
            this.colDocId.Visible = true;
            this.colDocId.VisibleIndex = 52;
            this.colDocId.Width = 58;
            // 
            // colEditable
            // 
            this.colEditable.FieldName = "Editable";
            this.colEditable.Name = "colEditable";
            this.colEditable.OptionsColumn.ReadOnly = true;
            this.colEditable.Visible = true;
            this.colEditable.VisibleIndex = 53;
            this.colEditable.Width = 58;
            // 
            // colEtc
            // 
            this.colEtc.FieldName = "Etc";
            this.colEtc.Name = "colEtc";
            this.colEtc.OptionsColumn.ReadOnly = true;
            this.colEtc.Visible = true;
            this.colEtc.VisibleIndex = 54;
            this.colEtc.Width = 58;
            // 
            // colExpert
            // 
            this.colExpert.FieldName = "Expert";
            this.colExpert.Name = "colExpert";
            this.colExpert.OptionsColumn.ReadOnly = true;
            this.colExpert.Visible = true;
            this.colExpert.VisibleIndex = 55;
            this.colExpert.Width = 58;
            // 
            // colHasDoc
            // 
            this.colHasDoc.FieldName = "HasDoc";
            this.colHasDoc.Name = "colHasDoc";
            this.colHasDoc.OptionsColumn.ReadOnly = true;
            this.colHasDoc.Visible = true;
            this.colHasDoc.VisibleIndex = 56;
            this.colHasDoc.Width = 58;
            // 
            // colInstall
            // 
            this.colInstall.FieldName = "Install";
            this.colInstall.Name = "colInstall";
            this.colInstall.OptionsColumn.ReadOnly = true;
            this.colInstall.Visible = true;
            this.colInstall.VisibleIndex = 57;
            this.colInstall.Width = 58;
            // 
            // colNotEditable
            // 
            this.colNotEditable.FieldName = "NotEditable";
            this.colNotEditable.Name = "colNotEditable";
            this.colNotEditable.OptionsColumn.ReadOnly = true;
            this.colNotEditable.Visible = true;
            this.colNotEditable.VisibleIndex = 58;
            this.colNotEditable.Width = 58;
            // 
            // colNotUseExpertAsRecordPrice
            // 
            this.colNotUseExpertAsRecordPrice.FieldName = "NotUseExpertAsRecordPrice";
            this.colNotUseExpertAsRecordPrice.Name = "colNotUseExpertAsRecordPrice";
            this.colNotUseExpertAsRecordPrice.OptionsColumn.ReadOnly = true;
            this.colNotUseExpertAsRecordPrice.Visible = true;
            this.colNotUseExpertAsRecordPrice.VisibleIndex = 59;
            this.colNotUseExpertAsRecordPrice.Width = 58;
            // 
            // colRate
            // 
            this.colRate.FieldName = "Rate";
            this.colRate.Name = "colRate";
            this.colRate.OptionsColumn.ReadOnly = true;
            this.colRate.Visible = true;
            this.colRate.VisibleIndex = 60;
            this.colRate.Width = 58;
            // 
            // colRealTimeAmortization
            // 
            this.colRealTimeAmortization.FieldName = "RealTimeAmortization";
            this.colRealTimeAmortization.Name = "colRealTimeAmortization";
            this.colRealTimeAmortization.OptionsColumn.ReadOnly = true;
            this.colRealTimeAmortization.Visible = true;
            this.colRealTimeAmortization.VisibleIndex = 61;
            this.colRealTimeAmortization.Width = 58;
            // 
            // colRealTimeRecordPrice
            // 
            this.colRealTimeRecordPrice.FieldName = "RealTimeRecordPrice";
            this.colRealTimeRecordPrice.Name = "colRealTimeRecordPrice";
            this.colRealTimeRecordPrice.OptionsColumn.ReadOnly = true;
            this.colRealTimeRecordPrice.Visible = true;
            this.colRealTimeRecordPrice.VisibleIndex = 63;
            this.colRealTimeRecordPrice.Width = 58;
            // 
            // colRecordAmortizationFinal
            // 
            this.colRecordAmortizationFinal.FieldName = "RecordAmortizationFinal";
            this.colRecordAmortizationFinal.Name = "colRecordAmortizationFinal";
            this.colRecordAmortizationFinal.OptionsColumn.ReadOnly = true;
            this.colRecordAmortizationFinal.Visible = true;
            this.colRecordAmortizationFinal.VisibleIndex = 64;
            this.colRecordAmortizationFinal.Width = 58;
            // 
            // colRecordPriceFinal
            // 
            this.colRecordPriceFinal.FieldName = "RecordPriceFinal";
            this.colRecordPriceFinal.Name = "colRecordPriceFinal";
            this.colRecordPriceFinal.OptionsColumn.ReadOnly = true;
            this.colRecordPriceFinal.Visible = true;
            this.colRecordPriceFinal.VisibleIndex = 66;
            this.colRecordPriceFinal.Width = 58;
            // 
            // colRepair
            // 
            this.colRepair.FieldName = "Repair";
            this.colRepair.Name = "colRepair";
            this.colRepair.OptionsColumn.ReadOnly = true;
            this.colRepair.Visible = true;
            this.colRepair.VisibleIndex = 67;
            this.colRepair.Width = 58;
            // 
            // colStartDateOrExpertDate
            // 
            this.colStartDateOrExpertDate.FieldName = "StartDateOrExpertDate";
            this.colStartDateOrExpertDate.Name = "colStartDateOrExpertDate";
            this.colStartDateOrExpertDate.OptionsColumn.ReadOnly = true;
            this.colStartDateOrExpertDate.Visible = true;
            this.colStartDateOrExpertDate.VisibleIndex = 68;
            this.colStartDateOrExpertDate.Width = 58;
            // 
            // colStartDateOrExpertDateStr
            // 
            this.colStartDateOrExpertDateStr.FieldName = "StartDateOrExpertDateStr";
            this.colStartDateOrExpertDateStr.Name = "colStartDateOrExpertDateStr";
            this.colStartDateOrExpertDateStr.OptionsColumn.ReadOnly = true;
            this.colStartDateOrExpertDateStr.Visible = true;
            this.colStartDateOrExpertDateStr.VisibleIndex = 69;
            this.colStartDateOrExpertDateStr.Width = 58;
            // 
            // colTransport
            // 
            this.colTransport.FieldName = "Transport";
            this.colTransport.Name = "colTransport";
            this.colTransport.OptionsColumn.ReadOnly = true;
            this.colTransport.Visible = true;
            this.colTransport.VisibleIndex = 70;
            this.colTransport.Width = 58;
            // 
            // colUseExpertAsRecordPrice
            // 
            this.colUseExpertAsRecordPrice.FieldName = "UseExpertAsRecordPrice";
            this.colUseExpertAsRecordPrice.Name = "colUseExpertAsRecordPrice";
            this.colUseExpertAsRecordPrice.OptionsColumn.ReadOnly = true;
            this.colUseExpertAsRecordPrice.Visible = true;
            this.colUseExpertAsRecordPrice.VisibleIndex = 71;
            this.colUseExpertAsRecordPrice.Width = 58;
            // 
            // colUseUserAmortization
            // 
            this.colUseUserAmortization.FieldName = "UseUserAmortization";
            this.colUseUserAmortization.Name = "colUseUserAmortization";
            this.colUseUserAmortization.OptionsColumn.ReadOnly = true;
            this.colUseUserAmortization.Visible = true;
            this.colUseUserAmortization.VisibleIndex = 72;
            this.colUseUserAmortization.Width = 58;
            // 
            // colEditorId
            // 
            this.colEditorId.FieldName = "EditorId";
            this.colEditorId.Name = "colEditorId";
            this.colEditorId.OptionsColumn.ReadOnly = true;
            this.colEditorId.Visible = true;
            this.colEditorId.VisibleIndex = 73;
            this.colEditorId.Width = 58;
            // 
            // colEditorCode
            // 
            this.colEditorCode.FieldName = "EditorCode";
            this.colEditorCode.Name = "colEditorCode";
            this.colEditorCode.OptionsColumn.ReadOnly = true;
            this.colEditorCode.Visible = true;
            this.colEditorCode.VisibleIndex = 74;
            this.colEditorCode.Width = 58;
            // 
            // colDirectImpExpRowId
            // 
            this.colDirectImpExpRowId.FieldName = "DirectImpExpRowId";
            this.colDirectImpExpRowId.Name = "colDirectImpExpRowId";
            this.colDirectImpExpRowId.OptionsColumn.ReadOnly = true;
            this.colDirectImpExpRowId.Visible = true;
            this.colDirectImpExpRowId.VisibleIndex = 75;
            this.colDirectImpExpRowId.Width = 58;
            // 
            // colLastState
            // 
            this.colLastState.FieldName = "LastState";
            this.colLastState.Name = "colLastState";
            this.colLastState.OptionsColumn.ReadOnly = true;
            this.colLastState.Visible = true;
            this.colLastState.VisibleIndex = 77;
            this.colLastState.Width = 58;
            // 
            // colEnterdValueForSaleOrDrop
            // 
            this.colEnterdValueForSaleOrDrop.FieldName = "EnterdValueForSaleOrDrop";
            this.colEnterdValueForSaleOrDrop.Name = "colEnterdValueForSaleOrDrop";
            this.colEnterdValueForSaleOrDrop.Visible = true;
            this.colEnterdValueForSaleOrDrop.VisibleIndex = 78;
            this.colEnterdValueForSaleOrDrop.Width = 58;
            // 
            // colAccDocSavabegh
            // 
            this.colAccDocSavabegh.FieldName = "AccDocSavabegh";
            this.colAccDocSavabegh.Name = "colAccDocSavabegh";
            this.colAccDocSavabegh.OptionsColumn.ReadOnly = true;
            this.colAccDocSavabegh.Visible = true;
            this.colAccDocSavabegh.VisibleIndex = 80;
            this.colAccDocSavabegh.Width = 58;
            // 
            // colAccDocRH
            // 
            this.colAccDocRH.FieldName = "AccDocRH";
            this.colAccDocRH.Name = "colAccDocRH";
            this.colAccDocRH.OptionsColumn.ReadOnly = true;
            this.colAccDocRH.Visible = true;
            this.colAccDocRH.VisibleIndex = 81;
            this.colAccDocRH.Width = 1302;
            // 
            // pnlBtnsextra
            // 
            this.pnlBtnsextra.Controls.Add(this.btnShowGiftCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowTransferredCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowDeletedCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowDropedCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowSoldCards);
            this.pnlBtnsextra.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBtnsextra.Location = new System.Drawing.Point(0, 224);
            this.pnlBtnsextra.Name = "pnlBtnsextra";
            this.pnlBtnsextra.Size = new System.Drawing.Size(862, 54);
            this.pnlBtnsextra.TabIndex = 6;
            // 
            // btnShowGiftCards
            // 
            this.btnShowGiftCards.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowGiftCards.Location = new System.Drawing.Point(19, 17);
            this.btnShowGiftCards.Name = "btnShowGiftCards";
            this.btnShowGiftCards.Size = new System.Drawing.Size(159, 23);
            this.btnShowGiftCards.TabIndex = 5;
            this.btnShowGiftCards.Text = "ليست اموال اهدا شده";
            this.btnShowGiftCards.Click += new System.EventHandler(this.btnShowGiftCards_Click);
            // 
            // btnShowTransferredCards
            // 
            this.btnShowTransferredCards.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowTransferredCards.Location = new System.Drawing.Point(196, 17);
            this.btnShowTransferredCards.Name = "btnShowTransferredCards";
            this.btnShowTransferredCards.Size = new System.Drawing.Size(168, 23);
            this.btnShowTransferredCards.TabIndex = 4;
            this.btnShowTransferredCards.Text = "ليست اموال انتقال يافته";
            this.btnShowTransferredCards.Click += new System.EventHandler(this.btnShowTransferredCards_Click);
            // 
            // btnShowDeletedCards
            // 
            this.btnShowDeletedCards.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowDeletedCards.Location = new System.Drawing.Point(370, 17);
            this.btnShowDeletedCards.Name = "btnShowDeletedCards";
            this.btnShowDeletedCards.Size = new System.Drawing.Size(154, 23);
            this.btnShowDeletedCards.TabIndex = 3;
            this.btnShowDeletedCards.Text = "ليست اموال حذف شده";
            this.btnShowDeletedCards.Click += new System.EventHandler(this.btnShowDeletedCards_Click);
            // 
            // btnShowDropedCards
            // 
            this.btnShowDropedCards.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowDropedCards.Location = new System.Drawing.Point(541, 17);
            this.btnShowDropedCards.Name = "btnShowDropedCards";
            this.btnShowDropedCards.Size = new System.Drawing.Size(154, 23);
            this.btnShowDropedCards.TabIndex = 2;
            this.btnShowDropedCards.Text = "ليست اموال اسقاط شده";
            this.btnShowDropedCards.Click += new System.EventHandler(this.btnShowDropedCards_Click);
            // 
            // btnShowSoldCards
            // 
            this.btnShowSoldCards.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowSoldCards.Location = new System.Drawing.Point(704, 17);
            this.btnShowSoldCards.Name = "btnShowSoldCards";
            this.btnShowSoldCards.Size = new System.Drawing.Size(154, 23);
            this.btnShowSoldCards.TabIndex = 1;
            this.btnShowSoldCards.Text = "ليست اموال فروخته شده";
            this.btnShowSoldCards.Click += new System.EventHandler(this.btnShowSoldCards_Click);
            // 
            // grd
            // 
            this.grd.DataSource = this.aSTCardRPTBaseBindingSource;
            this.grd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grd.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.Location = new System.Drawing.Point(0, 299);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(862, 137);
            this.grd.TabIndex = 7;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv,
            this.cardView1});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grv.Appearance.HeaderPanel.Options.UseFont = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.BestFitMaxRowCount = 100;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecordPrice,
            this.colRecPriceY,
            this.colAmortization,
            this.colY_6,
            this.colY_0,
            this.colY_1,
            this.colY_2,
            this.colY_3,
            this.colY_4,
            this.colY_5,
            this.colRealTimeEndValue,
            this.colBuy,
            this.colDaraEcode,
            this.colHazineEstehlak,
            this.colEstehlakeAnbashte,
            this.colRowNum1});
            this.grv.CustomizationFormBounds = new System.Drawing.Rectangle(302, 106, 208, 566);
            this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Buy", this.colBuy, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealTimeEndValue", this.colRealTimeEndValue, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amortization", this.colAmortization, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RecordPrice", this.colRecordPrice, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_5", this.colY_5, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_6", this.colY_6, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RecPriceY", this.colRecPriceY, "")});
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsSelection.MultiSelect = true;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.VertScrollTipFieldName = "Id";
            this.grv.ViewCaption = "ليست اموال";
            // 
            // colRecordPrice
            // 
            this.colRecordPrice.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRecordPrice.AppearanceCell.Options.UseFont = true;
            this.colRecordPrice.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRecordPrice.AppearanceHeader.Options.UseFont = true;
            this.colRecordPrice.Caption = "ارزش دفتري";
            this.colRecordPrice.DisplayFormat.FormatString = "###,###.##";
            this.colRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecordPrice.FieldName = "RecordPrice";
            this.colRecordPrice.Name = "colRecordPrice";
            this.colRecordPrice.OptionsColumn.ReadOnly = true;
            this.colRecordPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRecordPrice.Visible = true;
            this.colRecordPrice.VisibleIndex = 0;
            this.colRecordPrice.Width = 77;
            // 
            // colRecPriceY
            // 
            this.colRecPriceY.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRecPriceY.AppearanceCell.Options.UseFont = true;
            this.colRecPriceY.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRecPriceY.AppearanceHeader.Options.UseFont = true;
            this.colRecPriceY.Caption = "ارزش دفتری تا پایان سال";
            this.colRecPriceY.DisplayFormat.FormatString = "###,###.##";
            this.colRecPriceY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecPriceY.FieldName = "RecPriceY";
            this.colRecPriceY.Name = "colRecPriceY";
            this.colRecPriceY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRecPriceY.Visible = true;
            this.colRecPriceY.VisibleIndex = 2;
            // 
            // colAmortization
            // 
            this.colAmortization.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colAmortization.AppearanceCell.Options.UseFont = true;
            this.colAmortization.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colAmortization.AppearanceHeader.Options.UseFont = true;
            this.colAmortization.Caption = "استهلاك انباشته";
            this.colAmortization.DisplayFormat.FormatString = "###,###.##";
            this.colAmortization.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmortization.FieldName = "Amortization";
            this.colAmortization.Name = "colAmortization";
            this.colAmortization.OptionsColumn.ReadOnly = true;
            this.colAmortization.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmortization.Visible = true;
            this.colAmortization.VisibleIndex = 1;
            this.colAmortization.Width = 57;
            // 
            // colY_6
            // 
            this.colY_6.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_6.AppearanceCell.Options.UseFont = true;
            this.colY_6.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_6.AppearanceHeader.Options.UseFont = true;
            this.colY_6.Caption = "استهلاک انباشته تا پایان سال جاری";
            this.colY_6.DisplayFormat.FormatString = "###,###.##";
            this.colY_6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colY_6.FieldName = "Y_6";
            this.colY_6.Name = "colY_6";
            this.colY_6.OptionsColumn.ReadOnly = true;
            this.colY_6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colY_6.Visible = true;
            this.colY_6.VisibleIndex = 10;
            // 
            // colY_0
            // 
            this.colY_0.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_0.AppearanceCell.Options.UseFont = true;
            this.colY_0.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_0.AppearanceHeader.Options.UseFont = true;
            this.colY_0.Caption = "استهلاک انباشته ماقبل";
            this.colY_0.DisplayFormat.FormatString = "Numeric \"###,###.##\"";
            this.colY_0.FieldName = "Y_0";
            this.colY_0.Name = "colY_0";
            this.colY_0.Visible = true;
            this.colY_0.VisibleIndex = 4;
            // 
            // colY_1
            // 
            this.colY_1.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_1.AppearanceCell.Options.UseFont = true;
            this.colY_1.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_1.AppearanceHeader.Options.UseFont = true;
            this.colY_1.DisplayFormat.FormatString = "Numeric \"###,###.##\"";
            this.colY_1.FieldName = "Y_1";
            this.colY_1.Name = "colY_1";
            this.colY_1.Visible = true;
            this.colY_1.VisibleIndex = 5;
            // 
            // colY_2
            // 
            this.colY_2.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_2.AppearanceCell.Options.UseFont = true;
            this.colY_2.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_2.AppearanceHeader.Options.UseFont = true;
            this.colY_2.DisplayFormat.FormatString = "Numeric \"###,###.##\"";
            this.colY_2.FieldName = "Y_2";
            this.colY_2.Name = "colY_2";
            this.colY_2.Visible = true;
            this.colY_2.VisibleIndex = 6;
            // 
            // colY_3
            // 
            this.colY_3.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_3.AppearanceCell.Options.UseFont = true;
            this.colY_3.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_3.AppearanceHeader.Options.UseFont = true;
            this.colY_3.DisplayFormat.FormatString = "Numeric \"###,###.##\"";
            this.colY_3.FieldName = "Y_3";
            this.colY_3.Name = "colY_3";
            this.colY_3.Visible = true;
            this.colY_3.VisibleIndex = 7;
            // 
            // colY_4
            // 
            this.colY_4.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_4.AppearanceCell.Options.UseFont = true;
            this.colY_4.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_4.AppearanceHeader.Options.UseFont = true;
            this.colY_4.DisplayFormat.FormatString = "Numeric \"###,###.##\"";
            this.colY_4.FieldName = "Y_4";
            this.colY_4.Name = "colY_4";
            this.colY_4.Visible = true;
            this.colY_4.VisibleIndex = 8;
            // 
            // colY_5
            // 
            this.colY_5.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_5.AppearanceCell.Options.UseFont = true;
            this.colY_5.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_5.AppearanceHeader.Options.UseFont = true;
            this.colY_5.Caption = "Y_5";
            this.colY_5.DisplayFormat.FormatString = "###,###.##";
            this.colY_5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colY_5.FieldName = "Y_5";
            this.colY_5.Name = "colY_5";
            this.colY_5.OptionsColumn.ReadOnly = true;
            this.colY_5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colRealTimeEndValue
            // 
            this.colRealTimeEndValue.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRealTimeEndValue.AppearanceCell.Options.UseFont = true;
            this.colRealTimeEndValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRealTimeEndValue.AppearanceHeader.Options.UseFont = true;
            this.colRealTimeEndValue.Caption = "بهاي تمام شده / كارشناسي";
            this.colRealTimeEndValue.DisplayFormat.FormatString = "###,###.##";
            this.colRealTimeEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
            this.colRealTimeEndValue.Name = "colRealTimeEndValue";
            this.colRealTimeEndValue.OptionsColumn.ReadOnly = true;
            this.colRealTimeEndValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeEndValue.Visible = true;
            this.colRealTimeEndValue.VisibleIndex = 3;
            this.colRealTimeEndValue.Width = 94;
            // 
            // colBuy
            // 
            this.colBuy.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colBuy.AppearanceCell.Options.UseFont = true;
            this.colBuy.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colBuy.AppearanceHeader.Options.UseFont = true;
            this.colBuy.Caption = "بهاي خريد";
            this.colBuy.FieldName = "Buy";
            this.colBuy.Name = "colBuy";
            this.colBuy.OptionsColumn.ReadOnly = true;
            this.colBuy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBuy.Visible = true;
            this.colBuy.VisibleIndex = 9;
            this.colBuy.Width = 55;
            // 
            // colDaraEcode
            // 
            this.colDaraEcode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDaraEcode.AppearanceCell.Options.UseFont = true;
            this.colDaraEcode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDaraEcode.AppearanceHeader.Options.UseFont = true;
            this.colDaraEcode.Caption = "کد حساب دارايي";
            this.colDaraEcode.FieldName = "DaraEcode";
            this.colDaraEcode.Name = "colDaraEcode";
            // 
            // colHazineEstehlak
            // 
            this.colHazineEstehlak.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colHazineEstehlak.AppearanceCell.Options.UseFont = true;
            this.colHazineEstehlak.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colHazineEstehlak.AppearanceHeader.Options.UseFont = true;
            this.colHazineEstehlak.Caption = "کد حساب هزينه استهلاک";
            this.colHazineEstehlak.FieldName = "HazineEstehlak";
            this.colHazineEstehlak.Name = "colHazineEstehlak";
            // 
            // colEstehlakeAnbashte
            // 
            this.colEstehlakeAnbashte.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colEstehlakeAnbashte.AppearanceCell.Options.UseFont = true;
            this.colEstehlakeAnbashte.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colEstehlakeAnbashte.AppearanceHeader.Options.UseFont = true;
            this.colEstehlakeAnbashte.Caption = "کد حساب استهلاک انباشته";
            this.colEstehlakeAnbashte.FieldName = "EstehlakeAnbashte";
            this.colEstehlakeAnbashte.Name = "colEstehlakeAnbashte";
            // 
            // cardView1
            // 
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.grd;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.AutoPopulateColumns = false;
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsLayout.StoreAllOptions = true;
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ارزش دفتري";
            this.gridColumn1.FieldName = "RealTimeRecordPrice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 122;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "استهلاك انباشته";
            this.gridColumn2.FieldName = "RealTimeAmortization";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 126;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "تاريخ بهره برداري";
            this.gridColumn3.FieldName = "StarterDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 118;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "قيمت تمام شده";
            this.gridColumn4.FieldName = "RealTimeEndValue";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 117;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "شرح";
            this.gridColumn5.FieldName = "Goods2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 218;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "پلاك قديم";
            this.gridColumn6.FieldName = "CardCode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 129;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "پلاك جديد";
            this.gridColumn7.FieldName = "NewCardCode";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 145;
            // 
            // t3Selector1
            // 
            this.t3Selector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t3Selector1.Appearance.Options.UseFont = true;
            this.t3Selector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t3Selector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.t3Selector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.t3Selector1.LableText = "شناسه مركز";
            this.t3Selector1.Location = new System.Drawing.Point(0, 164);
            this.t3Selector1.MessageCode = "انتخاب شناسه مرکز";
            this.t3Selector1.Name = "t3Selector1";
            this.t3Selector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector1.Size = new System.Drawing.Size(862, 60);
            this.t3Selector1.TabIndex = 11;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.aSTCardRPTBaseBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.Location = new System.Drawing.Point(0, 159);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.SelectiveAmorY,
            this.SelectiveAmorYR,
            this.SelectiveAmorYA,
            this.caardCode,
            this.cardBuy});
            this.gridControl1.Size = new System.Drawing.Size(862, 140);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cardView2});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.gridView1.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView1.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.BestFitMaxRowCount = 100;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEvRecordPrice,
            this.colRecordPriceAfterEV,
            this.gridColumn9,
            this.colYEV_6,
            this.colYA_6,
            this.gridColumn11,
            this.gridColumn12,
            this.colrevaluationDate,
            this.colHLastStateDate,
            this.colHLastState,
            this.colStarterDate,
            this.gridColumn18,
            this.colGoods2,
            this.colDocNo,
            this.colGoodsCode,
            this.colOrgGoodsCode,
            this.colCCCode,
            this.colDropValue,
            this.colGoodsL1Name,
            this.colGoodsL2Name,
            this.colGoodsL3Code,
            this.colGoodsL3Name,
            this.colCalculateOldtypeName,
            this.colCalculatetypeName,
            this.colOrgRate,
            this.colRateForCalculate,
            this.colT3Code,
            this.colT3Name,
            this.colBuyDateStr,
            this.colId,
            this.colExportOrImportId,
            this.colIsFromDirectImport,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.colOrgDaraEcode,
            this.colOrgHazineEstehlak,
            this.colOrgEstehlakeAnbashte,
            this.colT2Id,
            this.colSellValue,
            this.colLastYearState,
            this.colToT3IdCode,
            this.colToT3IdName,
            this.colOrgCardId,
            this.colTransferDateStr,
            this.colLifeTime,
            this.colRevaluationValue,
            this.colYR_5,
            this.colYA_5,
            this.colInidocdateStr,
            this.colImportKindIndexTyp,
            this.colRevaluateAccCode,
            this.colImpairAccCode,
            this.colDateDropedCardsStr,
            this.colRevaluationReduce,
            this.colRevaluationsurplus,
            this.colRowNum});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(302, 106, 208, 566);
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 3;
            this.gridView1.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealTimeEndValue", this.gridColumn18, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_5", this.gridColumn12, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_6", this.gridColumn11, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RecPriceY", this.gridColumn9, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PreviewIndent = 0;
            this.gridView1.RowSeparatorHeight = 3;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL1Name, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL2Name, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL3Name, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.VertScrollTipFieldName = "Id";
            this.gridView1.ViewCaption = "ليست اموال";
            // 
            // colEvRecordPrice
            // 
            this.colEvRecordPrice.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colEvRecordPrice.AppearanceCell.Options.UseFont = true;
            this.colEvRecordPrice.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colEvRecordPrice.AppearanceHeader.Options.UseFont = true;
            this.colEvRecordPrice.Caption = "مازاد تجدید ارزیابی مستهلاک شده";
            this.colEvRecordPrice.DisplayFormat.FormatString = "###,###.##";
            this.colEvRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEvRecordPrice.FieldName = "EvRecordPrice";
            this.colEvRecordPrice.Name = "colEvRecordPrice";
            this.colEvRecordPrice.OptionsColumn.ReadOnly = true;
            this.colEvRecordPrice.Visible = true;
            this.colEvRecordPrice.VisibleIndex = 0;
            this.colEvRecordPrice.Width = 115;
            // 
            // colRecordPriceAfterEV
            // 
            this.colRecordPriceAfterEV.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRecordPriceAfterEV.AppearanceCell.Options.UseFont = true;
            this.colRecordPriceAfterEV.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRecordPriceAfterEV.AppearanceHeader.Options.UseFont = true;
            this.colRecordPriceAfterEV.Caption = "ارزش دفتري  تا پايان سال(بعد از تجديد ارزيابي)";
            this.colRecordPriceAfterEV.DisplayFormat.FormatString = "###,###.##";
            this.colRecordPriceAfterEV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecordPriceAfterEV.FieldName = "RecordPriceAfterEV";
            this.colRecordPriceAfterEV.Name = "colRecordPriceAfterEV";
            this.colRecordPriceAfterEV.Visible = true;
            this.colRecordPriceAfterEV.VisibleIndex = 1;
            this.colRecordPriceAfterEV.Width = 112;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.Caption = "ارزش دفتری تا پایان سال(قبل از تجديد ارزيابي )";
            this.gridColumn9.DisplayFormat.FormatString = "###,###.##";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "RecPriceY";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 112;
            // 
            // colYEV_6
            // 
            this.colYEV_6.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYEV_6.AppearanceCell.Options.UseFont = true;
            this.colYEV_6.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYEV_6.AppearanceHeader.Options.UseFont = true;
            this.colYEV_6.Caption = "استهلاک انباشته تا پایان سال جاری(بعد از تجديد ارزيابي)";
            this.colYEV_6.DisplayFormat.FormatString = "###,###.##";
            this.colYEV_6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYEV_6.FieldName = "Yev_6";
            this.colYEV_6.Name = "colYEV_6";
            this.colYEV_6.OptionsColumn.ReadOnly = true;
            // 
            // colYA_6
            // 
            this.colYA_6.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYA_6.AppearanceCell.Options.UseFont = true;
            this.colYA_6.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYA_6.AppearanceHeader.Options.UseFont = true;
            this.colYA_6.Caption = "استهلاک انباشته مازاد تجديد ارزيابي تا پایان سال جاری";
            this.colYA_6.DisplayFormat.FormatString = "###,###.##";
            this.colYA_6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYA_6.FieldName = "YA_6";
            this.colYA_6.Name = "colYA_6";
            this.colYA_6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.Caption = "استهلاک انباشته  تا پایان سال جاری(قبل از تجديد ارزيابي)";
            this.gridColumn11.DisplayFormat.FormatString = "###,###.##";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "Y_6";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 112;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.Caption = "Y_5";
            this.gridColumn12.ColumnEdit = this.SelectiveAmorY;
            this.gridColumn12.DisplayFormat.FormatString = "###,###.##";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "Y_5";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // SelectiveAmorY
            // 
            this.SelectiveAmorY.AutoHeight = false;
            this.SelectiveAmorY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelectiveAmorY.Name = "SelectiveAmorY";
            this.SelectiveAmorY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SelectiveAmorY.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectiveAmorY_ButtonClick);
            // 
            // colrevaluationDate
            // 
            this.colrevaluationDate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colrevaluationDate.AppearanceCell.Options.UseFont = true;
            this.colrevaluationDate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colrevaluationDate.AppearanceHeader.Options.UseFont = true;
            this.colrevaluationDate.Caption = "تاريخ تجديد ارزيابي";
            this.colrevaluationDate.FieldName = "RevaluationDate";
            this.colrevaluationDate.Name = "colrevaluationDate";
            this.colrevaluationDate.Visible = true;
            this.colrevaluationDate.VisibleIndex = 8;
            this.colrevaluationDate.Width = 112;
            // 
            // colHLastStateDate
            // 
            this.colHLastStateDate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colHLastStateDate.AppearanceCell.Options.UseFont = true;
            this.colHLastStateDate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colHLastStateDate.AppearanceHeader.Options.UseFont = true;
            this.colHLastStateDate.Caption = "تاریخ آخرین وضعیت";
            this.colHLastStateDate.FieldName = "HLastDate";
            this.colHLastStateDate.Name = "colHLastStateDate";
            this.colHLastStateDate.Visible = true;
            this.colHLastStateDate.VisibleIndex = 6;
            this.colHLastStateDate.Width = 112;
            // 
            // colHLastState
            // 
            this.colHLastState.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colHLastState.AppearanceCell.Options.UseFont = true;
            this.colHLastState.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colHLastState.AppearanceHeader.Options.UseFont = true;
            this.colHLastState.Caption = "آخرین وضعیت";
            this.colHLastState.FieldName = "HLastState";
            this.colHLastState.Name = "colHLastState";
            this.colHLastState.Visible = true;
            this.colHLastState.VisibleIndex = 7;
            this.colHLastState.Width = 112;
            // 
            // colStarterDate
            // 
            this.colStarterDate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colStarterDate.AppearanceCell.Options.UseFont = true;
            this.colStarterDate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colStarterDate.AppearanceHeader.Options.UseFont = true;
            this.colStarterDate.Caption = "تاريخ بهره برداري";
            this.colStarterDate.DisplayFormat.FormatString = "###,###.##";
            this.colStarterDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStarterDate.FieldName = "StartDateOrExpertDateStr";
            this.colStarterDate.Name = "colStarterDate";
            this.colStarterDate.OptionsColumn.ReadOnly = true;
            this.colStarterDate.Width = 109;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.Caption = "بهاي تمام شده ";
            this.gridColumn18.ColumnEdit = this.cardBuy;
            this.gridColumn18.DisplayFormat.FormatString = "###,###.##";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "RealTimeEndValue";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 141;
            // 
            // cardBuy
            // 
            this.cardBuy.AutoHeight = false;
            this.cardBuy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cardBuy.Name = "cardBuy";
            this.cardBuy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cardBuy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cardBuy_ButtonClick);
            // 
            // colGoods2
            // 
            this.colGoods2.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoods2.AppearanceCell.Options.UseFont = true;
            this.colGoods2.AppearanceCell.Options.UseTextOptions = true;
            this.colGoods2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoods2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoods2.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoods2.AppearanceHeader.Options.UseFont = true;
            this.colGoods2.Caption = "شرح";
            this.colGoods2.FieldName = "GoodsName";
            this.colGoods2.Name = "colGoods2";
            this.colGoods2.OptionsColumn.ReadOnly = true;
            this.colGoods2.Visible = true;
            this.colGoods2.VisibleIndex = 4;
            this.colGoods2.Width = 96;
            // 
            // colDocNo
            // 
            this.colDocNo.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDocNo.AppearanceCell.Options.UseFont = true;
            this.colDocNo.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDocNo.AppearanceHeader.Options.UseFont = true;
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsCode.AppearanceCell.Options.UseFont = true;
            this.colGoodsCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsCode.AppearanceHeader.Options.UseFont = true;
            this.colGoodsCode.Caption = "کد";
            this.colGoodsCode.ColumnEdit = this.caardCode;
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            // 
            // caardCode
            // 
            this.caardCode.AutoHeight = false;
            this.caardCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.caardCode.Name = "caardCode";
            this.caardCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.caardCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.caardCode_ButtonClick);
            // 
            // colOrgGoodsCode
            // 
            this.colOrgGoodsCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgGoodsCode.AppearanceCell.Options.UseFont = true;
            this.colOrgGoodsCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgGoodsCode.AppearanceHeader.Options.UseFont = true;
            this.colOrgGoodsCode.Caption = "کد قديم";
            this.colOrgGoodsCode.FieldName = "OrgGoodsCode";
            this.colOrgGoodsCode.Name = "colOrgGoodsCode";
            this.colOrgGoodsCode.OptionsColumn.ReadOnly = true;
            // 
            // colCCCode
            // 
            this.colCCCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colCCCode.AppearanceCell.Options.UseFont = true;
            this.colCCCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colCCCode.AppearanceHeader.Options.UseFont = true;
            this.colCCCode.Caption = "کد مرکز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.OptionsColumn.ReadOnly = true;
            // 
            // colDropValue
            // 
            this.colDropValue.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDropValue.AppearanceCell.Options.UseFont = true;
            this.colDropValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDropValue.AppearanceHeader.Options.UseFont = true;
            this.colDropValue.Caption = "ارزش اسقاط";
            this.colDropValue.FieldName = "MinValue";
            this.colDropValue.Name = "colDropValue";
            this.colDropValue.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL1Name
            // 
            this.colGoodsL1Name.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsL1Name.AppearanceCell.Options.UseFont = true;
            this.colGoodsL1Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL1Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL1Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL1Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsL1Name.AppearanceHeader.Options.UseFont = true;
            this.colGoodsL1Name.Caption = "نام طبقه اموال";
            this.colGoodsL1Name.FieldName = "GoodsL1Name";
            this.colGoodsL1Name.Name = "colGoodsL1Name";
            this.colGoodsL1Name.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL2Name
            // 
            this.colGoodsL2Name.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsL2Name.AppearanceCell.Options.UseFont = true;
            this.colGoodsL2Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL2Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL2Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL2Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsL2Name.AppearanceHeader.Options.UseFont = true;
            this.colGoodsL2Name.Caption = "نام گروه اصلي";
            this.colGoodsL2Name.FieldName = "GoodsL2Name";
            this.colGoodsL2Name.Name = "colGoodsL2Name";
            this.colGoodsL2Name.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL3Code
            // 
            this.colGoodsL3Code.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsL3Code.AppearanceCell.Options.UseFont = true;
            this.colGoodsL3Code.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsL3Code.AppearanceHeader.Options.UseFont = true;
            this.colGoodsL3Code.Caption = "کد گروه فرعي";
            this.colGoodsL3Code.FieldName = "GoodsL3Code";
            this.colGoodsL3Code.Name = "colGoodsL3Code";
            this.colGoodsL3Code.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL3Name
            // 
            this.colGoodsL3Name.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsL3Name.AppearanceCell.Options.UseFont = true;
            this.colGoodsL3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL3Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colGoodsL3Name.AppearanceHeader.Options.UseFont = true;
            this.colGoodsL3Name.Caption = "نام گروه فرعي";
            this.colGoodsL3Name.FieldName = "GoodsL3Name";
            this.colGoodsL3Name.Name = "colGoodsL3Name";
            this.colGoodsL3Name.OptionsColumn.ReadOnly = true;
            // 
            // colCalculateOldtypeName
            // 
            this.colCalculateOldtypeName.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colCalculateOldtypeName.AppearanceCell.Options.UseFont = true;
            this.colCalculateOldtypeName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colCalculateOldtypeName.AppearanceHeader.Options.UseFont = true;
            this.colCalculateOldtypeName.Caption = "روش محاسبه ماده 151";
            this.colCalculateOldtypeName.FieldName = "CalculateOldtypeName";
            this.colCalculateOldtypeName.Name = "colCalculateOldtypeName";
            this.colCalculateOldtypeName.OptionsColumn.ReadOnly = true;
            // 
            // colCalculatetypeName
            // 
            this.colCalculatetypeName.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colCalculatetypeName.AppearanceCell.Options.UseFont = true;
            this.colCalculatetypeName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colCalculatetypeName.AppearanceHeader.Options.UseFont = true;
            this.colCalculatetypeName.Caption = "روش محاسبه ماده 149";
            this.colCalculatetypeName.FieldName = "CalculatetypeName";
            this.colCalculatetypeName.Name = "colCalculatetypeName";
            this.colCalculatetypeName.OptionsColumn.ReadOnly = true;
            this.colCalculatetypeName.Width = 82;
            // 
            // colOrgRate
            // 
            this.colOrgRate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgRate.AppearanceCell.Options.UseFont = true;
            this.colOrgRate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgRate.AppearanceHeader.Options.UseFont = true;
            this.colOrgRate.Caption = "نرخ /سال ماده 151";
            this.colOrgRate.FieldName = "OrgRate";
            this.colOrgRate.Name = "colOrgRate";
            this.colOrgRate.OptionsColumn.ReadOnly = true;
            // 
            // colRateForCalculate
            // 
            this.colRateForCalculate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRateForCalculate.AppearanceCell.Options.UseFont = true;
            this.colRateForCalculate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRateForCalculate.AppearanceHeader.Options.UseFont = true;
            this.colRateForCalculate.Caption = "نرخ / سال ماده 149";
            this.colRateForCalculate.FieldName = "RateForCalculate";
            this.colRateForCalculate.Name = "colRateForCalculate";
            this.colRateForCalculate.OptionsColumn.ReadOnly = true;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colT3Code.AppearanceCell.Options.UseFont = true;
            this.colT3Code.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colT3Code.AppearanceHeader.Options.UseFont = true;
            this.colT3Code.Caption = "کد واحد";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.ToolTip = "کد شناسه مرکز";
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colT3Name.AppearanceCell.Options.UseFont = true;
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colT3Name.AppearanceHeader.Options.UseFont = true;
            this.colT3Name.Caption = "نام واحد";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.ReadOnly = true;
            this.colT3Name.ToolTip = "نام واحد تابعه / ستاد (شناسه مراکز)";
            // 
            // colBuyDateStr
            // 
            this.colBuyDateStr.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colBuyDateStr.AppearanceCell.Options.UseFont = true;
            this.colBuyDateStr.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colBuyDateStr.AppearanceHeader.Options.UseFont = true;
            this.colBuyDateStr.Caption = "تاريخ خريد";
            this.colBuyDateStr.FieldName = "BuyDateStr";
            this.colBuyDateStr.Name = "colBuyDateStr";
            this.colBuyDateStr.OptionsColumn.ReadOnly = true;
            this.colBuyDateStr.Width = 92;
            // 
            // colId
            // 
            this.colId.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colId.AppearanceCell.Options.UseFont = true;
            this.colId.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colId.AppearanceHeader.Options.UseFont = true;
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.ToolTip = "شناسه کارت اموال";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 14;
            this.colId.Width = 72;
            // 
            // colExportOrImportId
            // 
            this.colExportOrImportId.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colExportOrImportId.AppearanceCell.Options.UseFont = true;
            this.colExportOrImportId.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colExportOrImportId.AppearanceHeader.Options.UseFont = true;
            this.colExportOrImportId.Caption = "شناسه ر/ح";
            this.colExportOrImportId.CustomizationCaption = "شناسه رسيد تحويل مستقيم يا حواله";
            this.colExportOrImportId.FieldName = "ExportOrImportId";
            this.colExportOrImportId.Name = "colExportOrImportId";
            this.colExportOrImportId.OptionsColumn.ReadOnly = true;
            this.colExportOrImportId.ToolTip = "شناسه رسيد تحويل مستقيم يا حواله";
            this.colExportOrImportId.Width = 42;
            // 
            // colIsFromDirectImport
            // 
            this.colIsFromDirectImport.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colIsFromDirectImport.AppearanceCell.Options.UseFont = true;
            this.colIsFromDirectImport.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colIsFromDirectImport.AppearanceHeader.Options.UseFont = true;
            this.colIsFromDirectImport.Caption = "از ر.ت.م است";
            this.colIsFromDirectImport.CustomizationCaption = "ناشي از رسيد تحويل مستقيم است";
            this.colIsFromDirectImport.FieldName = "IsFromDirectImport";
            this.colIsFromDirectImport.Name = "colIsFromDirectImport";
            this.colIsFromDirectImport.OptionsColumn.ReadOnly = true;
            this.colIsFromDirectImport.ToolTip = "ناشي از رسيد تحويل مستقيم است";
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn20.AppearanceCell.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.Caption = "کد حساب دارايي";
            this.gridColumn20.FieldName = "DaraEcode";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn21.AppearanceCell.Options.UseFont = true;
            this.gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn21.AppearanceHeader.Options.UseFont = true;
            this.gridColumn21.Caption = "کد حساب هزينه استهلاک";
            this.gridColumn21.FieldName = "HazineEstehlak";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn22.AppearanceCell.Options.UseFont = true;
            this.gridColumn22.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridColumn22.AppearanceHeader.Options.UseFont = true;
            this.gridColumn22.Caption = "کد حساب استهلاک انباشته";
            this.gridColumn22.FieldName = "EstehlakeAnbashte";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // colOrgDaraEcode
            // 
            this.colOrgDaraEcode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgDaraEcode.AppearanceCell.Options.UseFont = true;
            this.colOrgDaraEcode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgDaraEcode.AppearanceHeader.Options.UseFont = true;
            this.colOrgDaraEcode.Caption = "کد حساب دارايي قديم";
            this.colOrgDaraEcode.FieldName = "OrgDaraEcode";
            this.colOrgDaraEcode.Name = "colOrgDaraEcode";
            this.colOrgDaraEcode.OptionsColumn.ReadOnly = true;
            // 
            // colOrgHazineEstehlak
            // 
            this.colOrgHazineEstehlak.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgHazineEstehlak.AppearanceCell.Options.UseFont = true;
            this.colOrgHazineEstehlak.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgHazineEstehlak.AppearanceHeader.Options.UseFont = true;
            this.colOrgHazineEstehlak.Caption = "کد حساب هزينه استهلاک قديم";
            this.colOrgHazineEstehlak.FieldName = "OrgHazineEstehlak";
            this.colOrgHazineEstehlak.Name = "colOrgHazineEstehlak";
            this.colOrgHazineEstehlak.OptionsColumn.ReadOnly = true;
            // 
            // colOrgEstehlakeAnbashte
            // 
            this.colOrgEstehlakeAnbashte.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgEstehlakeAnbashte.AppearanceCell.Options.UseFont = true;
            this.colOrgEstehlakeAnbashte.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colOrgEstehlakeAnbashte.AppearanceHeader.Options.UseFont = true;
            this.colOrgEstehlakeAnbashte.Caption = "کد حساب استهلاک انباشته قديم";
            this.colOrgEstehlakeAnbashte.FieldName = "OrgEstehlakeAnbashte";
            this.colOrgEstehlakeAnbashte.Name = "colOrgEstehlakeAnbashte";
            this.colOrgEstehlakeAnbashte.OptionsColumn.ReadOnly = true;
            // 
            // colT2Id
            // 
            this.colT2Id.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colT2Id.AppearanceCell.Options.UseFont = true;
            this.colT2Id.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colT2Id.AppearanceHeader.Options.UseFont = true;
            this.colT2Id.Caption = "تفصيل دو";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            // 
            // colSellValue
            // 
            this.colSellValue.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colSellValue.AppearanceCell.Options.UseFont = true;
            this.colSellValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colSellValue.AppearanceHeader.Options.UseFont = true;
            this.colSellValue.Caption = "مبلغ فروش";
            this.colSellValue.FieldName = "SellValue";
            this.colSellValue.Name = "colSellValue";
            // 
            // colLastYearState
            // 
            this.colLastYearState.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colLastYearState.AppearanceCell.Options.UseFont = true;
            this.colLastYearState.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colLastYearState.AppearanceHeader.Options.UseFont = true;
            this.colLastYearState.FieldName = "HLastYearState";
            this.colLastYearState.Name = "colLastYearState";
            this.colLastYearState.Visible = true;
            this.colLastYearState.VisibleIndex = 9;
            this.colLastYearState.Width = 112;
            // 
            // colToT3IdCode
            // 
            this.colToT3IdCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colToT3IdCode.AppearanceCell.Options.UseFont = true;
            this.colToT3IdCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colToT3IdCode.AppearanceHeader.Options.UseFont = true;
            this.colToT3IdCode.Caption = "کد واحد مقصد";
            this.colToT3IdCode.FieldName = "ToT3IdCode";
            this.colToT3IdCode.Name = "colToT3IdCode";
            // 
            // colToT3IdName
            // 
            this.colToT3IdName.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colToT3IdName.AppearanceCell.Options.UseFont = true;
            this.colToT3IdName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colToT3IdName.AppearanceHeader.Options.UseFont = true;
            this.colToT3IdName.Caption = "نام واحد مقصد";
            this.colToT3IdName.FieldName = "ToT3IdName";
            this.colToT3IdName.Name = "colToT3IdName";
            // 
            // colOrgCardId
            // 
            this.colOrgCardId.Caption = "شناسه کارت مبدا";
            this.colOrgCardId.FieldName = "OrgCardId";
            this.colOrgCardId.Name = "colOrgCardId";
            // 
            // colTransferDateStr
            // 
            this.colTransferDateStr.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colTransferDateStr.AppearanceCell.Options.UseFont = true;
            this.colTransferDateStr.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colTransferDateStr.AppearanceHeader.Options.UseFont = true;
            this.colTransferDateStr.Caption = "تاريخ انتقال";
            this.colTransferDateStr.FieldName = "TransferDateStr";
            this.colTransferDateStr.Name = "colTransferDateStr";
            // 
            // colLifeTime
            // 
            this.colLifeTime.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colLifeTime.AppearanceCell.Options.UseFont = true;
            this.colLifeTime.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colLifeTime.AppearanceHeader.Options.UseFont = true;
            this.colLifeTime.Caption = "عمر مفيد کارشناسي";
            this.colLifeTime.FieldName = "LifeTime";
            this.colLifeTime.Name = "colLifeTime";
            this.colLifeTime.OptionsColumn.ReadOnly = true;
            // 
            // colRevaluationValue
            // 
            this.colRevaluationValue.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluationValue.AppearanceCell.Options.UseFont = true;
            this.colRevaluationValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluationValue.AppearanceHeader.Options.UseFont = true;
            this.colRevaluationValue.Caption = "مبلغ تجديد ارزيابي";
            this.colRevaluationValue.DisplayFormat.FormatString = "###,###.##";
            this.colRevaluationValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRevaluationValue.FieldName = "RevaluationValue";
            this.colRevaluationValue.Name = "colRevaluationValue";
            this.colRevaluationValue.OptionsColumn.ReadOnly = true;
            // 
            // colYR_5
            // 
            this.colYR_5.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYR_5.AppearanceCell.Options.UseFont = true;
            this.colYR_5.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYR_5.AppearanceHeader.Options.UseFont = true;
            this.colYR_5.ColumnEdit = this.SelectiveAmorYR;
            this.colYR_5.DisplayFormat.FormatString = "###,###.##";
            this.colYR_5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYR_5.FieldName = "YR_5";
            this.colYR_5.Name = "colYR_5";
            this.colYR_5.OptionsColumn.ReadOnly = true;
            // 
            // SelectiveAmorYR
            // 
            this.SelectiveAmorYR.AutoHeight = false;
            this.SelectiveAmorYR.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelectiveAmorYR.Name = "SelectiveAmorYR";
            this.SelectiveAmorYR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SelectiveAmorYR.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectiveAmorYR_ButtonClick);
            // 
            // colYA_5
            // 
            this.colYA_5.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYA_5.AppearanceCell.Options.UseFont = true;
            this.colYA_5.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYA_5.AppearanceHeader.Options.UseFont = true;
            this.colYA_5.ColumnEdit = this.SelectiveAmorYA;
            this.colYA_5.DisplayFormat.FormatString = "###,###.##";
            this.colYA_5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYA_5.FieldName = "YA_5";
            this.colYA_5.Name = "colYA_5";
            this.colYA_5.OptionsColumn.ReadOnly = true;
            // 
            // SelectiveAmorYA
            // 
            this.SelectiveAmorYA.AutoHeight = false;
            this.SelectiveAmorYA.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelectiveAmorYA.Name = "SelectiveAmorYA";
            this.SelectiveAmorYA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SelectiveAmorYA.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectiveAmorYA_ButtonClick);
            // 
            // colInidocdateStr
            // 
            this.colInidocdateStr.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colInidocdateStr.AppearanceHeader.Options.UseFont = true;
            this.colInidocdateStr.Caption = "تاریخ سند ایجاد سوابق";
            this.colInidocdateStr.FieldName = "InidocdateStr";
            this.colInidocdateStr.Name = "colInidocdateStr";
            this.colInidocdateStr.Visible = true;
            this.colInidocdateStr.VisibleIndex = 10;
            this.colInidocdateStr.Width = 112;
            // 
            // colImportKindIndexTyp
            // 
            this.colImportKindIndexTyp.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colImportKindIndexTyp.AppearanceCell.Options.UseFont = true;
            this.colImportKindIndexTyp.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colImportKindIndexTyp.AppearanceHeader.Options.UseFont = true;
            this.colImportKindIndexTyp.Caption = "نوع رسيد مبدأ";
            this.colImportKindIndexTyp.FieldName = "ImportKindIndexType";
            this.colImportKindIndexTyp.Name = "colImportKindIndexTyp";
            this.colImportKindIndexTyp.Visible = true;
            this.colImportKindIndexTyp.VisibleIndex = 11;
            this.colImportKindIndexTyp.Width = 112;
            // 
            // colRevaluateAccCode
            // 
            this.colRevaluateAccCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluateAccCode.AppearanceCell.Options.UseFont = true;
            this.colRevaluateAccCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluateAccCode.AppearanceHeader.Options.UseFont = true;
            this.colRevaluateAccCode.Caption = "کد حساب مازاد تجدید ارزیابی";
            this.colRevaluateAccCode.FieldName = "RevaluateAccCode";
            this.colRevaluateAccCode.Name = "colRevaluateAccCode";
            // 
            // colImpairAccCode
            // 
            this.colImpairAccCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colImpairAccCode.AppearanceHeader.Options.UseFont = true;
            this.colImpairAccCode.Caption = "کد حساب زیان کاهش ارزش";
            this.colImpairAccCode.FieldName = "ImpairAccCode";
            this.colImpairAccCode.Name = "colImpairAccCode";
            // 
            // colDateDropedCardsStr
            // 
            this.colDateDropedCardsStr.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDateDropedCardsStr.AppearanceCell.Options.UseFont = true;
            this.colDateDropedCardsStr.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colDateDropedCardsStr.AppearanceHeader.Options.UseFont = true;
            this.colDateDropedCardsStr.Caption = "تاریخ اسقاط";
            this.colDateDropedCardsStr.FieldName = "DateDropedCardsStr";
            this.colDateDropedCardsStr.Name = "colDateDropedCardsStr";
            // 
            // colRevaluationReduce
            // 
            this.colRevaluationReduce.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluationReduce.AppearanceCell.Options.UseFont = true;
            this.colRevaluationReduce.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluationReduce.AppearanceHeader.Options.UseFont = true;
            this.colRevaluationReduce.Caption = "زیان کاهش ارزش";
            this.colRevaluationReduce.DisplayFormat.FormatString = "###,###.##";
            this.colRevaluationReduce.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRevaluationReduce.FieldName = "RevaluationReduce";
            this.colRevaluationReduce.Name = "colRevaluationReduce";
            this.colRevaluationReduce.Visible = true;
            this.colRevaluationReduce.VisibleIndex = 12;
            this.colRevaluationReduce.Width = 112;
            // 
            // colRevaluationsurplus
            // 
            this.colRevaluationsurplus.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluationsurplus.AppearanceCell.Options.UseFont = true;
            this.colRevaluationsurplus.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluationsurplus.AppearanceHeader.Options.UseFont = true;
            this.colRevaluationsurplus.Caption = "مازاد تجدید ارزیابی اولیه";
            this.colRevaluationsurplus.DisplayFormat.FormatString = "###,###.##";
            this.colRevaluationsurplus.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRevaluationsurplus.FieldName = "Revaluationsurplus";
            this.colRevaluationsurplus.Name = "colRevaluationsurplus";
            this.colRevaluationsurplus.Visible = true;
            this.colRevaluationsurplus.VisibleIndex = 13;
            this.colRevaluationsurplus.Width = 124;
            // 
            // cardView2
            // 
            this.cardView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29});
            this.cardView2.FocusedCardTopFieldIndex = 0;
            this.cardView2.GridControl = this.gridControl1;
            this.cardView2.Name = "cardView2";
            this.cardView2.OptionsBehavior.AutoPopulateColumns = false;
            this.cardView2.OptionsBehavior.Editable = false;
            this.cardView2.OptionsLayout.StoreAllOptions = true;
            this.cardView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "ارزش دفتري";
            this.gridColumn23.FieldName = "RealTimeRecordPrice";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            this.gridColumn23.Width = 122;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "استهلاك انباشته";
            this.gridColumn24.FieldName = "RealTimeAmortization";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            this.gridColumn24.Width = 126;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "تاريخ بهره برداري";
            this.gridColumn25.FieldName = "StarterDate";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            this.gridColumn25.Width = 118;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "قيمت تمام شده";
            this.gridColumn26.FieldName = "RealTimeEndValue";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 3;
            this.gridColumn26.Width = 117;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "شرح";
            this.gridColumn27.FieldName = "Goods2";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            this.gridColumn27.Width = 218;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "پلاك قديم";
            this.gridColumn28.FieldName = "CardCode";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            this.gridColumn28.Width = 129;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "پلاك جديد";
            this.gridColumn29.FieldName = "NewCardCode";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 6;
            this.gridColumn29.Width = 145;
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRowNum.AppearanceCell.Options.UseFont = true;
            this.colRowNum.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRowNum.AppearanceHeader.Options.UseFont = true;
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.ToolTip = "رديف";
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 15;
            this.colRowNum.Width = 61;
            // 
            // colRowNum1
            // 
            this.colRowNum1.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRowNum1.AppearanceCell.Options.UseFont = true;
            this.colRowNum1.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRowNum1.AppearanceHeader.Options.UseFont = true;
            this.colRowNum1.Caption = "رديف";
            this.colRowNum1.FieldName = "RowNum";
            this.colRowNum1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNum1.Name = "colRowNum1";
            this.colRowNum1.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRowNum1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum1.ToolTip = "رديف";
            this.colRowNum1.Visible = true;
            this.colRowNum1.VisibleIndex = 11;
            // 
            // iExcel
            // 
            this.iExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExcel.Caption = "اکسل";
            this.iExcel.Id = 43;
            this.iExcel.ImageIndex = 20;
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.E))));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // UC_AST_GeneralAmorReport
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گزارش تجميعي استهلاک";
            this.MessageCode = " پنجره گزارش تجميعي استهلاک";
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "UC_AST_GeneralAmorReport";
            this.Size = new System.Drawing.Size(862, 500);
            this.Load += new System.EventHandler(this.AST_InitiallReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSTCardRPTBaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCardInitiallItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.raTableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fBuyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBuyDate.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tStartDate.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fHLastDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHLastDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlShow)).EndInit();
            this.pnlShow.ResumeLayout(false);
            this.pnlShow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStop)).EndInit();
            this.pnlStop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnsextra)).EndInit();
            this.pnlBtnsextra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectiveAmorY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caardCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectiveAmorYR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectiveAmorYA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
