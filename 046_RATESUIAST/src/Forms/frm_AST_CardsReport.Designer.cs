namespace RATES.UI.AST.Forms
{
    partial class frm_AST_CardsReport
    {
        void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::RATES.UI.AST.Forms.frm_AST_CardsReport));
            global::DevExpress.Utils.SuperToolTip superToolTip4 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem2 = new global::DevExpress.Utils.ToolTipItem();
            this.barAndDockingController_1 = new global::TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
            this.grd = new global::DevExpress.XtraGrid.GridControl();
            this.aSTCardRPTBaseBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.grv = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerial = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordPrice = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmortization = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarterDate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeEndValue = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoods2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCode = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardCode = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData01 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData02 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData03 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData04 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData05 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData06 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData07 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData08 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData09 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData10 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData11 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData12 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData13 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData14 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2M = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsOldCode = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colDropValue = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoddsCardSerial = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Code = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Name = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Code = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Name = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Code = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Name = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderCode = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculatetypeName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstDocDate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstDocNo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateForCalculate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MCode = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDateStr = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditorName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameEN = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasure = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardCodeForSort = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCodeDouble = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colSETADSERIALSTR = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0SERIALSTR = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportOrImportId = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFromDirectImport = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastStateUser = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastStateNote = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new global::DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new global::System.Windows.Forms.ImageList(this.components);
            this.barManager_1 = new global::TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new global::DevExpress.XtraBars.Bar();
            this.iClose = new global::DevExpress.XtraBars.BarButtonItem();
            this.iPreintBarCode = new global::DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new global::DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new global::DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new global::DevExpress.XtraBars.BarSubItem();
            this.iSaveToXLS = new global::DevExpress.XtraBars.BarButtonItem();
            this.iSaveToHTML = new global::DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new global::DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new global::DevExpress.XtraBars.BarSubItem();
            this.iFinalizeCards = new global::DevExpress.XtraBars.BarButtonItem();
            this.iSendForChangeLocation = new global::DevExpress.XtraBars.BarButtonItem();
            this.iSaleSelectedCard = new global::DevExpress.XtraBars.BarButtonItem();
            this.iDropSelectedCard = new global::DevExpress.XtraBars.BarButtonItem();
            this.iDelCards = new global::DevExpress.XtraBars.BarButtonItem();
            this.iResetForm = new global::DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            this.iSendDoc = new global::DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new global::DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new global::DevExpress.XtraEditors.SimpleButton();
            this.lblCounter = new global::System.Windows.Forms.Label();
            this.btnRefresh = new global::DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new global::DevExpress.XtraEditors.ProgressBarControl();
            this.iCardInitiallItemsBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.pnlTop = new global::DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.uc_Art_Lev1 = new global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.uc_Art_Lev3 = new global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.uc_Art_Lev2 = new global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.pnlShow = new global::DevExpress.XtraEditors.PanelControl();
            this.btnShow = new global::DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new global::DevExpress.Utils.ToolTipController(this.components);
            this.panelControl4 = new global::DevExpress.XtraEditors.PanelControl();
            this.pnlStop = new global::DevExpress.XtraEditors.PanelControl();
            this.btnStop = new global::DevExpress.XtraEditors.SimpleButton();
            this.popSale = new global::DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl3 = new global::DevExpress.XtraEditors.PanelControl();
            this.txtSaleNote = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtSaleValue = new global::TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            this.txtSaleDate = new global::TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtSaleId = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new global::DevExpress.XtraEditors.PanelControl();
            this.btnOKSale = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnCancelSale = new global::DevExpress.XtraEditors.SimpleButton();
            this.popDropCard = new global::DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl5 = new global::DevExpress.XtraEditors.PanelControl();
            this.txtDropNote = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtDropDate = new global::TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtDropId = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new global::DevExpress.XtraEditors.PanelControl();
            this.btnOkDrop = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnCancelDrop = new global::DevExpress.XtraEditors.SimpleButton();
            this.pnlConditions = new global::DevExpress.XtraEditors.PanelControl();
            this.T3Selector = new global::RATES.UI.ORG.Controls.T3.T3Selector();
            this.pnlBtnsextra = new global::DevExpress.XtraEditors.PanelControl();
            this.btnShowDeletedCards = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnShowDropedCards = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnShowSoldCards = new global::DevExpress.XtraEditors.SimpleButton();
            this.popPrintBarCode = new global::DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl7 = new global::DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new global::DevExpress.XtraEditors.PanelControl();
            this.btnOkBarCodePrint = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnCancelBarCodePrint = new global::DevExpress.XtraEditors.SimpleButton();
            this.chkPrintBarCodeDataTypeAll = new global::DevExpress.XtraEditors.CheckEdit();
            this.chkPrintBarCodeDataTypeSelected = new global::DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit1 = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.aSTCardRPTBaseBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.iCardInitiallItemsBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlShow)).BeginInit();
            this.pnlShow.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlStop)).BeginInit();
            this.pnlStop.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.popSale)).BeginInit();
            this.popSale.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSaleNote.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSaleValue.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSaleDate.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSaleId.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.popDropCard)).BeginInit();
            this.popDropCard.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDropNote.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDropDate.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDropId.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlConditions)).BeginInit();
            this.pnlConditions.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlBtnsextra)).BeginInit();
            this.pnlBtnsextra.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.popPrintBarCode)).BeginInit();
            this.popPrintBarCode.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkPrintBarCodeDataTypeAll.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkPrintBarCodeDataTypeSelected.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.pnlBtnsextra);
            this.pnlBase.Controls.Add(this.pnlConditions);
            this.pnlBase.Controls.Add(this.panelControl4);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new global::System.Drawing.Point(0, 34);
            this.pnlBase.Size = new global::System.Drawing.Size(862, 464);
            // 
            // barAndDockingController_1
            // 
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new global::System.Drawing.Font("RAFont3TAH", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            // 
            // grd
            // 
            this.grd.DataSource = this.aSTCardRPTBaseBindingSource;
            this.grd.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new global::System.Drawing.Point(0, 204);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.Size = new global::System.Drawing.Size(862, 230);
            this.grd.TabIndex = 0;
            this.grd.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv,
            this.cardView1});
            // 
            // aSTCardRPTBaseBindingSource
            // 
            this.aSTCardRPTBaseBindingSource.DataSource = typeof(global::RATES.BL.AST.AST_CardRPTBase);
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Font = new global::System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.HeaderPanel.Options.UseFont = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Preview.TextOptions.Trimming = global::DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new global::System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.grv.BestFitMaxRowCount = 100;
            this.grv.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSerial,
            this.colRecordPrice,
            this.colAmortization,
            this.colStarterDate,
            this.colRealTimeEndValue,
            this.colGoods2,
            this.colCardCode,
            this.colNewCardCode,
            this.colDocNo,
            this.colHolderName,
            this.colCCName,
            this.colL0,
            this.colL1,
            this.colL2,
            this.colVarData01,
            this.colVarData02,
            this.colVarData03,
            this.colVarData04,
            this.colVarData05,
            this.colVarData06,
            this.colVarData07,
            this.colVarData08,
            this.colVarData09,
            this.colVarData10,
            this.colVarData11,
            this.colVarData12,
            this.colVarData13,
            this.colVarData14,
            this.colT2M,
            this.colGoodsCode,
            this.colGoodsOldCode,
            this.colCCCode,
            this.colDropValue,
            this.colGoddsCardSerial,
            this.colGoodsL1Code,
            this.colGoodsL1Name,
            this.colGoodsL2Code,
            this.colGoodsL2Name,
            this.colGoodsL3Code,
            this.colGoodsL3Name,
            this.colHolderCode,
            this.colCalculatetypeName,
            this.colLstDocDate,
            this.colLstDocNo,
            this.colRateForCalculate,
            this.colT2MCode,
            this.colT3Code,
            this.colT3Name,
            this.colBuy,
            this.colBuyDateStr,
            this.colEditorName,
            this.colNameEN,
            this.colMeasure,
            this.colNewCardCodeForSort,
            this.colCardCodeDouble,
            this.colId,
            this.colSETADSERIALSTR,
            this.colL0SERIALSTR,
            this.colExportOrImportId,
            this.colIsFromDirectImport,
            this.colLastStateUser,
            this.colLastStateNote});
            this.grv.CustomizationFormBounds = new global::System.Drawing.Rectangle(302, 106, 208, 566);
            this.grv.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupCount = 3;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new global::DevExpress.XtraGrid.GridSummaryItem[] {
            new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Count, "Serial", this.colSerial, "{0:n0}"),
            new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "Buy", this.colBuy, "{0:n0}"),
            new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "RealTimeEndValue", this.colRealTimeEndValue, "{0:n0}"),
            new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "Amortization", this.colAmortization, "{0:n0}"),
            new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "RecordPrice", this.colRecordPrice, "{0:n0}"),
            new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Count, "Id", null, "{0:n0}")});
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
            this.grv.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL1Name, global::DevExpress.Data.ColumnSortOrder.Ascending),
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL2Name, global::DevExpress.Data.ColumnSortOrder.Ascending),
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL3Name, global::DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grv.VertScrollTipFieldName = "Id";
            this.grv.ViewCaption = "ليست اموال";
            // 
            // colSerial
            // 
            this.colSerial.AppearanceCell.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.colSerial.AppearanceCell.Options.UseFont = true;
            this.colSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colSerial.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colSerial.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colSerial.Caption = "سريال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.ReadOnly = true;
            this.colSerial.SummaryItem.SummaryType = global::DevExpress.Data.SummaryItemType.Count;
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 9;
            this.colSerial.Width = 70;
            // 
            // colRecordPrice
            // 
            this.colRecordPrice.Caption = "ارزش دفتري";
            this.colRecordPrice.DisplayFormat.FormatString = "###,###.##";
            this.colRecordPrice.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colRecordPrice.FieldName = "RecordPrice";
            this.colRecordPrice.Name = "colRecordPrice";
            this.colRecordPrice.OptionsColumn.ReadOnly = true;
            this.colRecordPrice.SummaryItem.SummaryType = global::DevExpress.Data.SummaryItemType.Sum;
            this.colRecordPrice.Visible = true;
            this.colRecordPrice.VisibleIndex = 0;
            this.colRecordPrice.Width = 109;
            // 
            // colAmortization
            // 
            this.colAmortization.Caption = "استهلاك انباشته";
            this.colAmortization.DisplayFormat.FormatString = "###,###.##";
            this.colAmortization.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colAmortization.FieldName = "Amortization";
            this.colAmortization.Name = "colAmortization";
            this.colAmortization.OptionsColumn.ReadOnly = true;
            this.colAmortization.SummaryItem.SummaryType = global::DevExpress.Data.SummaryItemType.Sum;
            this.colAmortization.Visible = true;
            this.colAmortization.VisibleIndex = 1;
            this.colAmortization.Width = 102;
            // 
            // colStarterDate
            // 
            this.colStarterDate.Caption = "تاريخ بهره برداري";
            this.colStarterDate.DisplayFormat.FormatString = "###,###.##";
            this.colStarterDate.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colStarterDate.FieldName = "StartDateOrExpertDateStr";
            this.colStarterDate.Name = "colStarterDate";
            this.colStarterDate.OptionsColumn.ReadOnly = true;
            this.colStarterDate.Width = 109;
            // 
            // colRealTimeEndValue
            // 
            this.colRealTimeEndValue.Caption = "بهاي تمام شده / كارشناسي";
            this.colRealTimeEndValue.DisplayFormat.FormatString = "###,###.##";
            this.colRealTimeEndValue.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
            this.colRealTimeEndValue.Name = "colRealTimeEndValue";
            this.colRealTimeEndValue.OptionsColumn.ReadOnly = true;
            this.colRealTimeEndValue.SummaryItem.SummaryType = global::DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeEndValue.Visible = true;
            this.colRealTimeEndValue.VisibleIndex = 2;
            this.colRealTimeEndValue.Width = 169;
            // 
            // colGoods2
            // 
            this.colGoods2.AppearanceCell.Options.UseTextOptions = true;
            this.colGoods2.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colGoods2.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colGoods2.Caption = "شرح";
            this.colGoods2.FieldName = "GoodsName";
            this.colGoods2.Name = "colGoods2";
            this.colGoods2.OptionsColumn.ReadOnly = true;
            this.colGoods2.Visible = true;
            this.colGoods2.VisibleIndex = 4;
            this.colGoods2.Width = 115;
            // 
            // colCardCode
            // 
            this.colCardCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCardCode.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.colCardCode.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.colCardCode.Caption = "پلاك قديم";
            this.colCardCode.FieldName = "CardCode";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.OptionsColumn.ReadOnly = true;
            this.colCardCode.Width = 78;
            // 
            // colNewCardCode
            // 
            this.colNewCardCode.AppearanceCell.Options.UseTextOptions = true;
            this.colNewCardCode.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.colNewCardCode.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.colNewCardCode.Caption = "پلاك جديد";
            this.colNewCardCode.FieldName = "NewCardCode";
            this.colNewCardCode.Name = "colNewCardCode";
            this.colNewCardCode.OptionsColumn.ReadOnly = true;
            this.colNewCardCode.Width = 103;
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colHolderName
            // 
            this.colHolderName.AppearanceCell.Options.UseTextOptions = true;
            this.colHolderName.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colHolderName.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colHolderName.Caption = "مسئول نگهداشت";
            this.colHolderName.FieldName = "HolderName";
            this.colHolderName.Name = "colHolderName";
            this.colHolderName.OptionsColumn.ReadOnly = true;
            // 
            // colCCName
            // 
            this.colCCName.AppearanceCell.Options.UseTextOptions = true;
            this.colCCName.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colCCName.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colCCName.Caption = "مرکز هزينه";
            this.colCCName.FieldName = "CCName";
            this.colCCName.Name = "colCCName";
            this.colCCName.OptionsColumn.ReadOnly = true;
            // 
            // colL0
            // 
            this.colL0.AppearanceCell.Options.UseTextOptions = true;
            this.colL0.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colL0.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colL0.Caption = "محل";
            this.colL0.FieldName = "L0Name";
            this.colL0.Name = "colL0";
            this.colL0.OptionsColumn.ReadOnly = true;
            // 
            // colL1
            // 
            this.colL1.AppearanceCell.Options.UseTextOptions = true;
            this.colL1.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colL1.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colL1.Caption = "طبقه";
            this.colL1.FieldName = "L1Name";
            this.colL1.Name = "colL1";
            this.colL1.OptionsColumn.ReadOnly = true;
            // 
            // colL2
            // 
            this.colL2.AppearanceCell.Options.UseTextOptions = true;
            this.colL2.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colL2.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colL2.Caption = "اتاق";
            this.colL2.FieldName = "L2Name";
            this.colL2.Name = "colL2";
            this.colL2.OptionsColumn.ReadOnly = true;
            // 
            // colVarData01
            // 
            this.colVarData01.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData01.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData01.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData01.Caption = "01 مشخصه";
            this.colVarData01.FieldName = "VarData01";
            this.colVarData01.Name = "colVarData01";
            this.colVarData01.OptionsColumn.ReadOnly = true;
            // 
            // colVarData02
            // 
            this.colVarData02.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData02.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData02.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData02.Caption = "02 مشخصه";
            this.colVarData02.FieldName = "VarData02";
            this.colVarData02.Name = "colVarData02";
            this.colVarData02.OptionsColumn.ReadOnly = true;
            // 
            // colVarData03
            // 
            this.colVarData03.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData03.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData03.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData03.Caption = "03 مشخصه";
            this.colVarData03.FieldName = "VarData03";
            this.colVarData03.Name = "colVarData03";
            this.colVarData03.OptionsColumn.ReadOnly = true;
            // 
            // colVarData04
            // 
            this.colVarData04.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData04.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData04.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData04.Caption = "04 مشخصه";
            this.colVarData04.FieldName = "VarData04";
            this.colVarData04.Name = "colVarData04";
            this.colVarData04.OptionsColumn.ReadOnly = true;
            // 
            // colVarData05
            // 
            this.colVarData05.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData05.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData05.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData05.Caption = "05 مشخصه";
            this.colVarData05.FieldName = "VarData05";
            this.colVarData05.Name = "colVarData05";
            this.colVarData05.OptionsColumn.ReadOnly = true;
            // 
            // colVarData06
            // 
            this.colVarData06.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData06.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData06.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData06.Caption = "06 مشخصه";
            this.colVarData06.FieldName = "VarData06";
            this.colVarData06.Name = "colVarData06";
            this.colVarData06.OptionsColumn.ReadOnly = true;
            // 
            // colVarData07
            // 
            this.colVarData07.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData07.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData07.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData07.Caption = "07 مشخصه";
            this.colVarData07.FieldName = "VarData07";
            this.colVarData07.Name = "colVarData07";
            this.colVarData07.OptionsColumn.ReadOnly = true;
            // 
            // colVarData08
            // 
            this.colVarData08.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData08.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData08.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData08.Caption = "08 مشخصه";
            this.colVarData08.FieldName = "VarData08";
            this.colVarData08.Name = "colVarData08";
            this.colVarData08.OptionsColumn.ReadOnly = true;
            // 
            // colVarData09
            // 
            this.colVarData09.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData09.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData09.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData09.Caption = "09 مشخصه";
            this.colVarData09.FieldName = "VarData09";
            this.colVarData09.Name = "colVarData09";
            this.colVarData09.OptionsColumn.ReadOnly = true;
            // 
            // colVarData10
            // 
            this.colVarData10.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData10.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData10.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData10.Caption = "10 مشخصه";
            this.colVarData10.FieldName = "VarData10";
            this.colVarData10.Name = "colVarData10";
            this.colVarData10.OptionsColumn.ReadOnly = true;
            // 
            // colVarData11
            // 
            this.colVarData11.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData11.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData11.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData11.Caption = "11 مشخصه";
            this.colVarData11.FieldName = "VarData11";
            this.colVarData11.Name = "colVarData11";
            this.colVarData11.OptionsColumn.ReadOnly = true;
            // 
            // colVarData12
            // 
            this.colVarData12.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData12.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData12.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData12.Caption = "12 مشخصه";
            this.colVarData12.FieldName = "VarData12";
            this.colVarData12.Name = "colVarData12";
            this.colVarData12.OptionsColumn.ReadOnly = true;
            // 
            // colVarData13
            // 
            this.colVarData13.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData13.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData13.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData13.Caption = "13 مشخصه";
            this.colVarData13.FieldName = "VarData13";
            this.colVarData13.Name = "colVarData13";
            this.colVarData13.OptionsColumn.ReadOnly = true;
            // 
            // colVarData14
            // 
            this.colVarData14.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData14.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colVarData14.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colVarData14.Caption = "14 مشخصه";
            this.colVarData14.FieldName = "VarData14";
            this.colVarData14.Name = "colVarData14";
            this.colVarData14.OptionsColumn.ReadOnly = true;
            // 
            // colT2M
            // 
            this.colT2M.Caption = "منبع خريد";
            this.colT2M.FieldName = "T2MName";
            this.colT2M.Name = "colT2M";
            this.colT2M.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "کد";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsOldCode
            // 
            this.colGoodsOldCode.Caption = "کد محلي";
            this.colGoodsOldCode.FieldName = "GoodsOldCode";
            this.colGoodsOldCode.Name = "colGoodsOldCode";
            this.colGoodsOldCode.OptionsColumn.ReadOnly = true;
            // 
            // colCCCode
            // 
            this.colCCCode.Caption = "کد مرکز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.OptionsColumn.ReadOnly = true;
            // 
            // colDropValue
            // 
            this.colDropValue.Caption = "ارزش اسقاط";
            this.colDropValue.FieldName = "MinValue";
            this.colDropValue.Name = "colDropValue";
            this.colDropValue.OptionsColumn.ReadOnly = true;
            // 
            // colGoddsCardSerial
            // 
            this.colGoddsCardSerial.Caption = "سريال کارت بر اساس مال";
            this.colGoddsCardSerial.FieldName = "GoddsCardSerial";
            this.colGoddsCardSerial.Name = "colGoddsCardSerial";
            this.colGoddsCardSerial.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL1Code
            // 
            this.colGoodsL1Code.Caption = "کد طبقه اموال";
            this.colGoodsL1Code.FieldName = "GoodsL1Code";
            this.colGoodsL1Code.Name = "colGoodsL1Code";
            this.colGoodsL1Code.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL1Name
            // 
            this.colGoodsL1Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL1Name.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL1Name.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL1Name.Caption = "نام طبقه اموال";
            this.colGoodsL1Name.FieldName = "GoodsL1Name";
            this.colGoodsL1Name.Name = "colGoodsL1Name";
            this.colGoodsL1Name.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL2Code
            // 
            this.colGoodsL2Code.Caption = "کد گروه اصلي";
            this.colGoodsL2Code.FieldName = "GoodsL2Code";
            this.colGoodsL2Code.Name = "colGoodsL2Code";
            this.colGoodsL2Code.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL2Name
            // 
            this.colGoodsL2Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL2Name.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL2Name.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL2Name.Caption = "نام گروه اصلي";
            this.colGoodsL2Name.FieldName = "GoodsL2Name";
            this.colGoodsL2Name.Name = "colGoodsL2Name";
            this.colGoodsL2Name.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL3Code
            // 
            this.colGoodsL3Code.Caption = "کد گروه فرعي";
            this.colGoodsL3Code.FieldName = "GoodsL3Code";
            this.colGoodsL3Code.Name = "colGoodsL3Code";
            this.colGoodsL3Code.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL3Name
            // 
            this.colGoodsL3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL3Name.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL3Name.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL3Name.Caption = "نام گروه فرعي";
            this.colGoodsL3Name.FieldName = "GoodsL3Name";
            this.colGoodsL3Name.Name = "colGoodsL3Name";
            this.colGoodsL3Name.OptionsColumn.ReadOnly = true;
            // 
            // colHolderCode
            // 
            this.colHolderCode.Caption = "کد ملي مسئول نگهداشت";
            this.colHolderCode.FieldName = "HolderCode";
            this.colHolderCode.Name = "colHolderCode";
            this.colHolderCode.OptionsColumn.ReadOnly = true;
            // 
            // colCalculatetypeName
            // 
            this.colCalculatetypeName.Caption = "روش محاسبه";
            this.colCalculatetypeName.FieldName = "CalculatetypeName";
            this.colCalculatetypeName.Name = "colCalculatetypeName";
            this.colCalculatetypeName.OptionsColumn.ReadOnly = true;
            this.colCalculatetypeName.Width = 82;
            // 
            // colLstDocDate
            // 
            this.colLstDocDate.Caption = "تاريخ سند";
            this.colLstDocDate.FieldName = "LstDocDateStr";
            this.colLstDocDate.Name = "colLstDocDate";
            this.colLstDocDate.OptionsColumn.ReadOnly = true;
            // 
            // colLstDocNo
            // 
            this.colLstDocNo.Caption = "شماره سند قديم";
            this.colLstDocNo.FieldName = "LstDocNo";
            this.colLstDocNo.Name = "colLstDocNo";
            this.colLstDocNo.OptionsColumn.ReadOnly = true;
            this.colLstDocNo.Width = 90;
            // 
            // colRateForCalculate
            // 
            this.colRateForCalculate.Caption = "نرخ / سال";
            this.colRateForCalculate.FieldName = "RateForCalculate";
            this.colRateForCalculate.Name = "colRateForCalculate";
            this.colRateForCalculate.OptionsColumn.ReadOnly = true;
            // 
            // colT2MCode
            // 
            this.colT2MCode.Caption = "کد منبع خريد";
            this.colT2MCode.FieldName = "T2MCode";
            this.colT2MCode.Name = "colT2MCode";
            this.colT2MCode.OptionsColumn.ReadOnly = true;
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "کد واحد";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.ToolTip = "کد شناسه مرکز";
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.Caption = "نام واحد";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.ReadOnly = true;
            this.colT3Name.ToolTip = "نام واحد تابعه / ستاد (شناسه مراکز)";
            // 
            // colBuy
            // 
            this.colBuy.Caption = "بهاي خريد";
            this.colBuy.FieldName = "Buy";
            this.colBuy.Name = "colBuy";
            this.colBuy.OptionsColumn.ReadOnly = true;
            this.colBuy.SummaryItem.SummaryType = global::DevExpress.Data.SummaryItemType.Sum;
            this.colBuy.Visible = true;
            this.colBuy.VisibleIndex = 3;
            this.colBuy.Width = 98;
            // 
            // colBuyDateStr
            // 
            this.colBuyDateStr.Caption = "تاريخ خريد";
            this.colBuyDateStr.FieldName = "BuyDateStr";
            this.colBuyDateStr.Name = "colBuyDateStr";
            this.colBuyDateStr.OptionsColumn.ReadOnly = true;
            this.colBuyDateStr.Width = 92;
            // 
            // colEditorName
            // 
            this.colEditorName.AppearanceCell.Options.UseTextOptions = true;
            this.colEditorName.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.colEditorName.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.colEditorName.Caption = "ويراستار";
            this.colEditorName.FieldName = "EditorName";
            this.colEditorName.Name = "colEditorName";
            this.colEditorName.OptionsColumn.ReadOnly = true;
            // 
            // colNameEN
            // 
            this.colNameEN.Caption = "نام لاتين";
            this.colNameEN.FieldName = "NameEN";
            this.colNameEN.Name = "colNameEN";
            this.colNameEN.OptionsColumn.ReadOnly = true;
            // 
            // colMeasure
            // 
            this.colMeasure.Caption = "واحد شمارش";
            this.colMeasure.FieldName = "Measure";
            this.colMeasure.Name = "colMeasure";
            this.colMeasure.OptionsColumn.ReadOnly = true;
            // 
            // colNewCardCodeForSort
            // 
            this.colNewCardCodeForSort.AppearanceCell.Options.UseTextOptions = true;
            this.colNewCardCodeForSort.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.colNewCardCodeForSort.AppearanceCell.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.colNewCardCodeForSort.Caption = "پلاك جديد عددي";
            this.colNewCardCodeForSort.FieldName = "NewCardCodeForSort";
            this.colNewCardCodeForSort.Name = "colNewCardCodeForSort";
            this.colNewCardCodeForSort.OptionsColumn.ReadOnly = true;
            this.colNewCardCodeForSort.UnboundType = global::DevExpress.Data.UnboundColumnType.Decimal;
            this.colNewCardCodeForSort.Visible = true;
            this.colNewCardCodeForSort.VisibleIndex = 5;
            this.colNewCardCodeForSort.Width = 134;
            // 
            // colCardCodeDouble
            // 
            this.colCardCodeDouble.Caption = "پلاک قديم عددي";
            this.colCardCodeDouble.FieldName = "CardCodeDouble";
            this.colCardCodeDouble.Name = "colCardCodeDouble";
            this.colCardCodeDouble.OptionsColumn.ReadOnly = true;
            this.colCardCodeDouble.UnboundType = global::DevExpress.Data.UnboundColumnType.Decimal;
            this.colCardCodeDouble.Visible = true;
            this.colCardCodeDouble.VisibleIndex = 6;
            this.colCardCodeDouble.Width = 119;
            // 
            // colId
            // 
            this.colId.Caption = "شناسه توليد";
            this.colId.FieldName = "Id";
            this.colId.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 11;
            // 
            // colSETADSERIALSTR
            // 
            this.colSETADSERIALSTR.Caption = "سريال در ستاد";
            this.colSETADSERIALSTR.FieldName = "SETADSERIALSTR";
            this.colSETADSERIALSTR.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSETADSERIALSTR.Name = "colSETADSERIALSTR";
            this.colSETADSERIALSTR.OptionsColumn.ReadOnly = true;
            this.colSETADSERIALSTR.Visible = true;
            this.colSETADSERIALSTR.VisibleIndex = 10;
            this.colSETADSERIALSTR.Width = 77;
            // 
            // colL0SERIALSTR
            // 
            this.colL0SERIALSTR.Caption = "سريال طبقه اموال";
            this.colL0SERIALSTR.FieldName = "L0SERIALSTR";
            this.colL0SERIALSTR.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colL0SERIALSTR.Name = "colL0SERIALSTR";
            this.colL0SERIALSTR.OptionsColumn.ReadOnly = true;
            this.colL0SERIALSTR.Visible = true;
            this.colL0SERIALSTR.VisibleIndex = 8;
            // 
            // colExportOrImportId
            // 
            this.colExportOrImportId.Caption = "شناسه ر/ح";
            this.colExportOrImportId.CustomizationCaption = "شناسه رسيد تحويل مستقيم يا حواله";
            this.colExportOrImportId.FieldName = "ExportOrImportId";
            this.colExportOrImportId.Name = "colExportOrImportId";
            this.colExportOrImportId.OptionsColumn.ReadOnly = true;
            this.colExportOrImportId.ToolTip = "شناسه رسيد تحويل مستقيم يا حواله";
            this.colExportOrImportId.Visible = true;
            this.colExportOrImportId.VisibleIndex = 7;
            // 
            // colIsFromDirectImport
            // 
            this.colIsFromDirectImport.Caption = "از ر.ت.م است";
            this.colIsFromDirectImport.CustomizationCaption = "ناشي از رسيد تحويل مستقيم است";
            this.colIsFromDirectImport.FieldName = "IsFromDirectImport";
            this.colIsFromDirectImport.Name = "colIsFromDirectImport";
            this.colIsFromDirectImport.OptionsColumn.ReadOnly = true;
            this.colIsFromDirectImport.ToolTip = "ناشي از رسيد تحويل مستقيم است";
            // 
            // colLastStateUser
            // 
            this.colLastStateUser.Caption = "آخرين کاربر";
            this.colLastStateUser.CustomizationCaption = "کاربر ذخيره کننده، حذف کننده و ...";
            this.colLastStateUser.FieldName = "LastStateUser";
            this.colLastStateUser.Name = "colLastStateUser";
            this.colLastStateUser.OptionsColumn.ReadOnly = true;
            // 
            // colLastStateNote
            // 
            this.colLastStateNote.Caption = "صورت جلسه ي حذف";
            this.colLastStateNote.FieldName = "LastStateNote";
            this.colLastStateNote.Name = "colLastStateNote";
            this.colLastStateNote.OptionsColumn.ReadOnly = true;
            // 
            // cardView1
            // 
            this.cardView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.cardView1.VertScrollVisibility = global::DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = global::System.Drawing.Color.Transparent;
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
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new global::System.Drawing.Font("RAFont3TAH", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1,
            this.iClose,
            this.iRefresh,
            this.barSubItem2,
            this.iSaveToHTML,
            this.iSaveToXLS,
            this.iSaveToXML,
            this.iSaveToTXT,
            this.iResetForm,
            this.iEdit,
            this.iSendDoc,
            this.iPrint,
            this.iDelCards,
            this.iFinalizeCards,
            this.iSendForChangeLocation,
            this.iSaleSelectedCard,
            this.iDropSelectedCard,
            this.iPreintBarCode});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 21;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iClose, global::DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new global::DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPreintBarCode, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrint, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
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
            this.iClose.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iClose.Caption = "ببند";
            this.iClose.Hint = "ببند";
            this.iClose.Id = 3;
            this.iClose.ImageIndex = 4;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iPreintBarCode
            // 
            this.iPreintBarCode.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPreintBarCode.Caption = "چاپ بارکد";
            this.iPreintBarCode.Hint = "چاپ بارکد";
            this.iPreintBarCode.Id = 20;
            this.iPreintBarCode.ImageIndex = 15;
            this.iPreintBarCode.Name = "iPreintBarCode";
            this.iPreintBarCode.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iPreintBarCode_ItemClick);
            // 
            // iPrint
            // 
            this.iPrint.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPrint.Caption = "چاپ";
            this.iPrint.Id = 14;
            this.iPrint.ImageIndex = 13;
            this.iPrint.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys.P | global::System.Windows.Forms.Keys.Control));
            this.iPrint.Name = "iPrint";
            this.iPrint.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iPrint_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Caption = "بازخواني اطلاعات";
            this.iRefresh.Hint = "بازخواني اطلاعات";
            this.iRefresh.Id = 5;
            this.iRefresh.ImageIndex = 16;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش کارت\u200c\u200cهاي انتخابي";
            this.iEdit.Id = 12;
            this.iEdit.ImageIndex = 5;
            this.iEdit.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys.E | global::System.Windows.Forms.Keys.Control));
            this.iEdit.Name = "iEdit";
            this.iEdit.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem2.Caption = "ذخيره";
            this.barSubItem2.Id = 6;
            this.barSubItem2.ImageIndex = 0;
            this.barSubItem2.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXLS),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iSaveToHTML),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXML),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iSaveToTXT)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXLS.Caption = "XLS";
            this.iSaveToXLS.Hint = "EXCEL";
            this.iSaveToXLS.Id = 8;
            this.iSaveToXLS.ImageIndex = 10;
            this.iSaveToXLS.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((((global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Shift) 
            | global::System.Windows.Forms.Keys.Control)));
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 7;
            this.iSaveToHTML.ImageIndex = 9;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 9;
            this.iSaveToXML.ImageIndex = 11;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 10;
            this.iSaveToTXT.ImageIndex = 7;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iEdit, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.iFinalizeCards, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iSendForChangeLocation),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iSaleSelectedCard),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iDropSelectedCard),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iDelCards),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iPrint, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iPreintBarCode),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iResetForm),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iFinalizeCards
            // 
            this.iFinalizeCards.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iFinalizeCards.Caption = "نهايي کردن کارت\u200c\u200cهاي انتخابي";
            this.iFinalizeCards.Description = "نهايي کردن کارت\u200c\u200cهاي انتخابي و ارسال آنها به بخش تکميل شده";
            this.iFinalizeCards.Hint = "نهايي کردن کارت\u200c\u200cهاي انتخابي و ارسال آنها به بخش تکميل شده";
            this.iFinalizeCards.Id = 16;
            this.iFinalizeCards.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((((global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Shift) 
            | global::System.Windows.Forms.Keys.Control)));
            this.iFinalizeCards.Name = "iFinalizeCards";
            this.iFinalizeCards.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iFinalizeCards_ItemClick);
            // 
            // iSendForChangeLocation
            // 
            this.iSendForChangeLocation.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSendForChangeLocation.Caption = "ارسال کارت هاي انتخابي براي جابه\u200c\u200cجايي";
            this.iSendForChangeLocation.Id = 17;
            this.iSendForChangeLocation.Name = "iSendForChangeLocation";
            this.iSendForChangeLocation.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iSendForChangeLocation_ItemClick);
            // 
            // iSaleSelectedCard
            // 
            this.iSaleSelectedCard.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaleSelectedCard.Caption = "ثبت فروش کارت انتخابي";
            this.iSaleSelectedCard.Id = 18;
            this.iSaleSelectedCard.Name = "iSaleSelectedCard";
            this.iSaleSelectedCard.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iSaleSelectedCard_ItemClick);
            // 
            // iDropSelectedCard
            // 
            this.iDropSelectedCard.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDropSelectedCard.Caption = "ثبت اسقاط کارت انتخابي";
            this.iDropSelectedCard.Id = 19;
            this.iDropSelectedCard.Name = "iDropSelectedCard";
            this.iDropSelectedCard.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iDropSelectedCard_ItemClick);
            // 
            // iDelCards
            // 
            this.iDelCards.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelCards.Caption = "حذف کارت\u200c\u200cهاي انتخابي";
            this.iDelCards.Description = "حذف کارت\u200c\u200cهاي انتخابي";
            this.iDelCards.Id = 15;
            this.iDelCards.ImageIndex = 2;
            this.iDelCards.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(((((((global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.MButton) 
            | global::System.Windows.Forms.Keys.Back) 
            | global::System.Windows.Forms.Keys.Space) 
            | global::System.Windows.Forms.Keys.Shift) 
            | global::System.Windows.Forms.Keys.Control)));
            this.iDelCards.Name = "iDelCards";
            this.iDelCards.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iDelCards_ItemClick);
            // 
            // iResetForm
            // 
            this.iResetForm.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iResetForm.Caption = "پاك كردن اطلاعات پنجره";
            this.iResetForm.Id = 11;
            this.iResetForm.Name = "iResetForm";
            this.iResetForm.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteProperties_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new global::System.Drawing.Size(862, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 498);
            this.barDockControlBottom.Size = new global::System.Drawing.Size(862, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 34);
            this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 464);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new global::System.Drawing.Point(862, 34);
            this.barDockControlRight.Size = new global::System.Drawing.Size(0, 464);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "ذخيره";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // iSendDoc
            // 
            this.iSendDoc.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSendDoc.Caption = "ارسال سند حسابداري";
            this.iSendDoc.Id = 13;
            this.iSendDoc.ImageIndex = 12;
            this.iSendDoc.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((((global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Shift) 
            | global::System.Windows.Forms.Keys.Control)));
            this.iSendDoc.Name = "iSendDoc";
            this.iSendDoc.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.iSendDoc_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.lblCounter);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.progressBarControl1);
            this.panelControl1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new global::System.Drawing.Point(0, 434);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new global::System.Drawing.Size(862, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new global::System.Drawing.Point(5, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "ببند";
            this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
            // 
            // lblCounter
            // 
            this.lblCounter.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.lblCounter.Font = new global::System.Drawing.Font("RAFont3TAH", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCounter.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(96)))), ((int)(((byte)(28)))));
            this.lblCounter.Location = new global::System.Drawing.Point(90, 2);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.lblCounter.Size = new global::System.Drawing.Size(364, 26);
            this.lblCounter.TabIndex = 3;
            this.lblCounter.Text = "20/100";
            this.lblCounter.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCounter.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.btnRefresh.Image = ((global::System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new global::System.Drawing.Point(454, 2);
            this.btnRefresh.Margin = new global::System.Windows.Forms.Padding(3, 10, 3, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new global::System.Windows.Forms.Padding(0, 5, 0, 5);
            this.btnRefresh.Size = new global::System.Drawing.Size(27, 26);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.ToolTip = "بازخواني اطلاعات";
            this.btnRefresh.Click += new global::System.EventHandler(this.btnRefresh_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.progressBarControl1.Location = new global::System.Drawing.Point(481, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new global::System.Drawing.Size(379, 26);
            this.progressBarControl1.TabIndex = 0;
            this.progressBarControl1.Visible = false;
            // 
            // iCardInitiallItemsBindingSource
            // 
            this.iCardInitiallItemsBindingSource.DataSource = typeof(global::RATES.BL.Interfaces.AST.ICardInitiallItems);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new global::System.Drawing.Point(2, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new global::System.Drawing.Size(747, 96);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.EnabledChanged += new global::System.EventHandler(this.pnlTop_EnabledChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.uc_Art_Lev1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_Art_Lev3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_Art_Lev2, 1, 0);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(747, 96);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // uc_Art_Lev1
            // 
            this.uc_Art_Lev1.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.uc_Art_Lev1.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev1.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev1.Appearance.Options.UseFont = true;
            this.uc_Art_Lev1.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev1.BtnComboVisible = false;
            this.uc_Art_Lev1.CodeLenPercentOfNameLen = ((byte)(52));
            this.uc_Art_Lev1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev1.ForAssetOnly = true;
            this.uc_Art_Lev1.LableText = "طبقه";
            this.uc_Art_Lev1.LevelForselect = 1;
            this.uc_Art_Lev1.Location = new global::System.Drawing.Point(501, 3);
            this.uc_Art_Lev1.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev1.Name = "uc_Art_Lev1";
            this.uc_Art_Lev1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev1.Size = new global::System.Drawing.Size(243, 90);
            this.uc_Art_Lev1.TabIndex = 0;
            this.uc_Art_Lev1.SelectedItemChanged += new global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev1_SelectedItemChanged);
            // 
            // uc_Art_Lev3
            // 
            this.uc_Art_Lev3.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.uc_Art_Lev3.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev3.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev3.Appearance.Options.UseFont = true;
            this.uc_Art_Lev3.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev3.BtnComboVisible = false;
            this.uc_Art_Lev3.CodeLenPercentOfNameLen = ((byte)(52));
            this.uc_Art_Lev3.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev3.ForAssetOnly = true;
            this.uc_Art_Lev3.LableText = "گروه فرعي";
            this.uc_Art_Lev3.LevelForselect = 3;
            this.uc_Art_Lev3.Location = new global::System.Drawing.Point(3, 3);
            this.uc_Art_Lev3.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev3.Name = "uc_Art_Lev3";
            this.uc_Art_Lev3.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev3.Size = new global::System.Drawing.Size(243, 90);
            this.uc_Art_Lev3.TabIndex = 2;
            this.uc_Art_Lev3.SelectedItemChanged += new global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev3_SelectedItemChanged);
            // 
            // uc_Art_Lev2
            // 
            this.uc_Art_Lev2.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.uc_Art_Lev2.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev2.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev2.Appearance.Options.UseFont = true;
            this.uc_Art_Lev2.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev2.BtnComboVisible = false;
            this.uc_Art_Lev2.CodeLenPercentOfNameLen = ((byte)(52));
            this.uc_Art_Lev2.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev2.ForAssetOnly = true;
            this.uc_Art_Lev2.LableText = "گروه اصلي";
            this.uc_Art_Lev2.LevelForselect = 2;
            this.uc_Art_Lev2.Location = new global::System.Drawing.Point(252, 3);
            this.uc_Art_Lev2.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev2.Name = "uc_Art_Lev2";
            this.uc_Art_Lev2.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev2.Size = new global::System.Drawing.Size(243, 90);
            this.uc_Art_Lev2.TabIndex = 1;
            this.uc_Art_Lev2.SelectedItemChanged += new global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev2_SelectedItemChanged);
            // 
            // pnlShow
            // 
            this.pnlShow.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlShow.Controls.Add(this.btnShow);
            this.pnlShow.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.pnlShow.Location = new global::System.Drawing.Point(800, 2);
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Padding = new global::System.Windows.Forms.Padding(0, 19, 5, 19);
            this.pnlShow.Size = new global::System.Drawing.Size(60, 96);
            this.pnlShow.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Appearance.Options.UseTextOptions = true;
            this.btnShow.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.btnShow.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.btnShow.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.btnShow.Location = new global::System.Drawing.Point(5, 19);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new global::System.Drawing.Size(50, 58);
            toolTipTitleItem2.Text = "نمايش اطلاعات:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "نتيجه بر اساس انتخاب طبقه، گروه اصلي و گروه فرعي ارائه خواهد شد.\r\nدر صورت تمايل" +
    " به نمایش تمام اطلاعات، طبقه را انتخاب نکنيد.\r\n--  براي نمايش تمام اطلاعات يک گ" +
    "روه اصلي، گروه فرعي را انتخاب نکنيد.";
            superToolTip4.Items.Add(toolTipTitleItem2);
            superToolTip4.Items.Add(toolTipItem2);
            this.btnShow.SuperTip = superToolTip4;
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "نمايش";
            this.btnShow.ToolTipController = this.toolTipController1;
            this.btnShow.Click += new global::System.EventHandler(this.btnShow_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.toolTipController1.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.AppearanceTitle.Options.UseTextOptions = true;
            this.toolTipController1.AppearanceTitle.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.toolTipController1.AppearanceTitle.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.pnlTop);
            this.panelControl4.Controls.Add(this.pnlStop);
            this.panelControl4.Controls.Add(this.pnlShow);
            this.panelControl4.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new global::System.Drawing.Size(862, 100);
            this.panelControl4.TabIndex = 4;
            // 
            // pnlStop
            // 
            this.pnlStop.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStop.Controls.Add(this.btnStop);
            this.pnlStop.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.pnlStop.Location = new global::System.Drawing.Point(749, 2);
            this.pnlStop.Name = "pnlStop";
            this.pnlStop.Padding = new global::System.Windows.Forms.Padding(0, 19, 3, 19);
            this.pnlStop.Size = new global::System.Drawing.Size(51, 96);
            this.pnlStop.TabIndex = 2;
            this.pnlStop.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Appearance.Options.UseTextOptions = true;
            this.btnStop.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.btnStop.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.btnStop.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.btnStop.Location = new global::System.Drawing.Point(3, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new global::System.Drawing.Size(45, 58);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "توقف";
            this.btnStop.ToolTip = "انصراف از دریافت اطلاعات و مشاهده اطلاعات دريافت شده";
            this.btnStop.ToolTipController = this.toolTipController1;
            this.btnStop.Click += new global::System.EventHandler(this.btnStop_Click);
            // 
            // popSale
            // 
            this.popSale.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.popSale.Controls.Add(this.panelControl3);
            this.popSale.Controls.Add(this.panelControl2);
            this.popSale.Location = new global::System.Drawing.Point(519, 32);
            this.popSale.Name = "popSale";
            this.popSale.Size = new global::System.Drawing.Size(261, 143);
            this.popSale.TabIndex = 5;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.txtSaleNote);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.txtSaleValue);
            this.panelControl3.Controls.Add(this.txtSaleDate);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.txtSaleId);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new global::System.Drawing.Size(261, 111);
            this.panelControl3.TabIndex = 0;
            // 
            // txtSaleNote
            // 
            this.txtSaleNote.EnterMoveNextControl = true;
            this.txtSaleNote.Location = new global::System.Drawing.Point(6, 84);
            this.txtSaleNote.MenuManager = this.barManager_1;
            this.txtSaleNote.Name = "txtSaleNote";
            this.txtSaleNote.Properties.MaxLength = 50;
            this.txtSaleNote.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleNote.Size = new global::System.Drawing.Size(131, 20);
            this.txtSaleNote.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.labelControl4.Location = new global::System.Drawing.Point(143, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new global::System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "مجوز فروش:";
            // 
            // txtSaleValue
            // 
            this.txtSaleValue.EnterMoveNextControl = true;
            this.txtSaleValue.Location = new global::System.Drawing.Point(6, 30);
            this.txtSaleValue.Name = "txtSaleValue";
            this.txtSaleValue.Properties.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9F);
            this.txtSaleValue.Properties.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(64)))), ((int)(((byte)(9)))));
            this.txtSaleValue.Properties.Appearance.Options.UseFont = true;
            this.txtSaleValue.Properties.Appearance.Options.UseForeColor = true;
            this.txtSaleValue.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSaleValue.Properties.Mask.EditMask = "n0";
            this.txtSaleValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSaleValue.Properties.NullText = "0";
            this.txtSaleValue.Properties.Precision = 3;
            this.txtSaleValue.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleValue.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.txtSaleValue.Size = new global::System.Drawing.Size(131, 21);
            this.txtSaleValue.TabIndex = 3;
            // 
            // txtSaleDate
            // 
            this.txtSaleDate.EditValue = "";
            this.txtSaleDate.EnterMoveNextControl = true;
            this.txtSaleDate.Location = new global::System.Drawing.Point(6, 57);
            this.txtSaleDate.Name = "txtSaleDate";
            this.txtSaleDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtSaleDate.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaleDate.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleDate.Size = new global::System.Drawing.Size(131, 20);
            this.txtSaleDate.TabIndex = 5;
            this.txtSaleDate.ValidatedDate = new global::System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.labelControl3.Location = new global::System.Drawing.Point(143, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new global::System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "تاريخ فروش:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.labelControl2.Location = new global::System.Drawing.Point(143, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "مبلغ فروش:";
            // 
            // txtSaleId
            // 
            this.txtSaleId.Location = new global::System.Drawing.Point(6, 5);
            this.txtSaleId.MenuManager = this.barManager_1;
            this.txtSaleId.Name = "txtSaleId";
            this.txtSaleId.Properties.ReadOnly = true;
            this.txtSaleId.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleId.Size = new global::System.Drawing.Size(131, 20);
            this.txtSaleId.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.Location = new global::System.Drawing.Point(143, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(106, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "شناسه\u200c\u200cي انتخابي:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOKSale);
            this.panelControl2.Controls.Add(this.btnCancelSale);
            this.panelControl2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new global::System.Drawing.Point(0, 111);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new global::System.Drawing.Size(261, 32);
            this.panelControl2.TabIndex = 1;
            // 
            // btnOKSale
            // 
            this.btnOKSale.Location = new global::System.Drawing.Point(87, 5);
            this.btnOKSale.Name = "btnOKSale";
            this.btnOKSale.Size = new global::System.Drawing.Size(75, 23);
            this.btnOKSale.TabIndex = 0;
            this.btnOKSale.Text = "تاييد";
            this.btnOKSale.Click += new global::System.EventHandler(this.btnOKSale_Click);
            // 
            // btnCancelSale
            // 
            this.btnCancelSale.Location = new global::System.Drawing.Point(6, 5);
            this.btnCancelSale.Name = "btnCancelSale";
            this.btnCancelSale.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancelSale.TabIndex = 1;
            this.btnCancelSale.Text = "انصراف";
            this.btnCancelSale.Click += new global::System.EventHandler(this.btnCancelSale_Click);
            // 
            // popDropCard
            // 
            this.popDropCard.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.popDropCard.Controls.Add(this.panelControl5);
            this.popDropCard.Controls.Add(this.panelControl6);
            this.popDropCard.Location = new global::System.Drawing.Point(480, 31);
            this.popDropCard.Name = "popDropCard";
            this.popDropCard.Size = new global::System.Drawing.Size(261, 123);
            this.popDropCard.TabIndex = 10;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtDropNote);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.txtDropDate);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.txtDropId);
            this.panelControl5.Controls.Add(this.labelControl8);
            this.panelControl5.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new global::System.Drawing.Size(261, 91);
            this.panelControl5.TabIndex = 0;
            // 
            // txtDropNote
            // 
            this.txtDropNote.EnterMoveNextControl = true;
            this.txtDropNote.Location = new global::System.Drawing.Point(6, 59);
            this.txtDropNote.MenuManager = this.barManager_1;
            this.txtDropNote.Name = "txtDropNote";
            this.txtDropNote.Properties.MaxLength = 50;
            this.txtDropNote.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtDropNote.Size = new global::System.Drawing.Size(131, 20);
            this.txtDropNote.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.labelControl5.Location = new global::System.Drawing.Point(143, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new global::System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "مجوز اسقاط:";
            // 
            // txtDropDate
            // 
            this.txtDropDate.EditValue = "";
            this.txtDropDate.EnterMoveNextControl = true;
            this.txtDropDate.Location = new global::System.Drawing.Point(6, 32);
            this.txtDropDate.Name = "txtDropDate";
            this.txtDropDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtDropDate.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDropDate.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtDropDate.Size = new global::System.Drawing.Size(131, 20);
            this.txtDropDate.TabIndex = 5;
            this.txtDropDate.ValidatedDate = new global::System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.labelControl6.Location = new global::System.Drawing.Point(143, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new global::System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "تاريخ اسقاط:";
            // 
            // txtDropId
            // 
            this.txtDropId.Location = new global::System.Drawing.Point(6, 5);
            this.txtDropId.MenuManager = this.barManager_1;
            this.txtDropId.Name = "txtDropId";
            this.txtDropId.Properties.ReadOnly = true;
            this.txtDropId.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtDropId.Size = new global::System.Drawing.Size(131, 20);
            this.txtDropId.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.labelControl8.Location = new global::System.Drawing.Point(143, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new global::System.Drawing.Size(106, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "شناسه\u200c\u200cي انتخابي:";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btnOkDrop);
            this.panelControl6.Controls.Add(this.btnCancelDrop);
            this.panelControl6.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new global::System.Drawing.Point(0, 91);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new global::System.Drawing.Size(261, 32);
            this.panelControl6.TabIndex = 1;
            // 
            // btnOkDrop
            // 
            this.btnOkDrop.Location = new global::System.Drawing.Point(87, 5);
            this.btnOkDrop.Name = "btnOkDrop";
            this.btnOkDrop.Size = new global::System.Drawing.Size(75, 23);
            this.btnOkDrop.TabIndex = 0;
            this.btnOkDrop.Text = "تاييد";
            this.btnOkDrop.Click += new global::System.EventHandler(this.btnOkDrop_Click);
            // 
            // btnCancelDrop
            // 
            this.btnCancelDrop.Location = new global::System.Drawing.Point(6, 5);
            this.btnCancelDrop.Name = "btnCancelDrop";
            this.btnCancelDrop.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancelDrop.TabIndex = 1;
            this.btnCancelDrop.Text = "انصراف";
            this.btnCancelDrop.Click += new global::System.EventHandler(this.btnCancelDrop_Click);
            // 
            // pnlConditions
            // 
            this.pnlConditions.Controls.Add(this.T3Selector);
            this.pnlConditions.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlConditions.Location = new global::System.Drawing.Point(0, 100);
            this.pnlConditions.Name = "pnlConditions";
            this.pnlConditions.Size = new global::System.Drawing.Size(862, 69);
            this.pnlConditions.TabIndex = 5;
            // 
            // T3Selector
            // 
            this.T3Selector.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.T3Selector.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.T3Selector.Appearance.Options.UseBackColor = true;
            this.T3Selector.Appearance.Options.UseFont = true;
            this.T3Selector.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.T3Selector.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.T3Selector.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.T3Selector.Enabled = false;
            this.T3Selector.IsSimpleControl = true;
            this.T3Selector.LableText = "واحد مورد نظر";
            this.T3Selector.Location = new global::System.Drawing.Point(2, 2);
            this.T3Selector.MessageCode = "انتخاب شناسه مرکز";
            this.T3Selector.Name = "T3Selector";
            this.T3Selector.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.T3Selector.Size = new global::System.Drawing.Size(858, 65);
            this.T3Selector.TabIndex = 4;
            this.T3Selector.TabStop = false;
            // 
            // pnlBtnsextra
            // 
            this.pnlBtnsextra.Controls.Add(this.btnShowDeletedCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowDropedCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowSoldCards);
            this.pnlBtnsextra.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlBtnsextra.Location = new global::System.Drawing.Point(0, 169);
            this.pnlBtnsextra.Name = "pnlBtnsextra";
            this.pnlBtnsextra.Size = new global::System.Drawing.Size(862, 35);
            this.pnlBtnsextra.TabIndex = 6;
            // 
            // btnShowDeletedCards
            // 
            this.btnShowDeletedCards.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowDeletedCards.Location = new global::System.Drawing.Point(385, 6);
            this.btnShowDeletedCards.Name = "btnShowDeletedCards";
            this.btnShowDeletedCards.Size = new global::System.Drawing.Size(154, 23);
            this.btnShowDeletedCards.TabIndex = 3;
            this.btnShowDeletedCards.Text = "ليست اموال حذف شده";
            this.btnShowDeletedCards.Click += new global::System.EventHandler(this.btnShowDeletedCards_Click);
            // 
            // btnShowDropedCards
            // 
            this.btnShowDropedCards.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowDropedCards.Location = new global::System.Drawing.Point(545, 5);
            this.btnShowDropedCards.Name = "btnShowDropedCards";
            this.btnShowDropedCards.Size = new global::System.Drawing.Size(154, 23);
            this.btnShowDropedCards.TabIndex = 2;
            this.btnShowDropedCards.Text = "ليست اموال اسقاط شده";
            this.btnShowDropedCards.Click += new global::System.EventHandler(this.btnShowDropedCards_Click);
            // 
            // btnShowSoldCards
            // 
            this.btnShowSoldCards.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSoldCards.Location = new global::System.Drawing.Point(703, 5);
            this.btnShowSoldCards.Name = "btnShowSoldCards";
            this.btnShowSoldCards.Size = new global::System.Drawing.Size(154, 23);
            this.btnShowSoldCards.TabIndex = 1;
            this.btnShowSoldCards.Text = "ليست اموال فروخته شده";
            this.btnShowSoldCards.Click += new global::System.EventHandler(this.btnShowSoldCards_Click);
            // 
            // popPrintBarCode
            // 
            this.popPrintBarCode.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.popPrintBarCode.Controls.Add(this.panelControl7);
            this.popPrintBarCode.Controls.Add(this.panelControl8);
            this.popPrintBarCode.Location = new global::System.Drawing.Point(184, 32);
            this.popPrintBarCode.Name = "popPrintBarCode";
            this.popPrintBarCode.Size = new global::System.Drawing.Size(261, 104);
            this.popPrintBarCode.TabIndex = 15;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.labelControl7);
            this.panelControl7.Controls.Add(this.comboBoxEdit1);
            this.panelControl7.Controls.Add(this.chkPrintBarCodeDataTypeSelected);
            this.panelControl7.Controls.Add(this.chkPrintBarCodeDataTypeAll);
            this.panelControl7.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new global::System.Drawing.Size(261, 72);
            this.panelControl7.TabIndex = 0;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btnOkBarCodePrint);
            this.panelControl8.Controls.Add(this.btnCancelBarCodePrint);
            this.panelControl8.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new global::System.Drawing.Point(0, 72);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new global::System.Drawing.Size(261, 32);
            this.panelControl8.TabIndex = 1;
            // 
            // btnOkBarCodePrint
            // 
            this.btnOkBarCodePrint.Location = new global::System.Drawing.Point(87, 5);
            this.btnOkBarCodePrint.Name = "btnOkBarCodePrint";
            this.btnOkBarCodePrint.Size = new global::System.Drawing.Size(75, 23);
            this.btnOkBarCodePrint.TabIndex = 0;
            this.btnOkBarCodePrint.Text = "تاييد";
            this.btnOkBarCodePrint.Click += new global::System.EventHandler(this.btnOkBarCodePrint_Click);
            // 
            // btnCancelBarCodePrint
            // 
            this.btnCancelBarCodePrint.Location = new global::System.Drawing.Point(6, 5);
            this.btnCancelBarCodePrint.Name = "btnCancelBarCodePrint";
            this.btnCancelBarCodePrint.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancelBarCodePrint.TabIndex = 1;
            this.btnCancelBarCodePrint.Text = "انصراف";
            this.btnCancelBarCodePrint.Click += new global::System.EventHandler(this.btnCancelBarCodePrint_Click);
            // 
            // chkPrintBarCodeDataTypeAll
            // 
            this.chkPrintBarCodeDataTypeAll.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.chkPrintBarCodeDataTypeAll.Location = new global::System.Drawing.Point(2, 2);
            this.chkPrintBarCodeDataTypeAll.MenuManager = this.barManager_1;
            this.chkPrintBarCodeDataTypeAll.Name = "chkPrintBarCodeDataTypeAll";
            this.chkPrintBarCodeDataTypeAll.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPrintBarCodeDataTypeAll.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintBarCodeDataTypeAll.Properties.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintBarCodeDataTypeAll.Properties.Caption = "چاپ همه ي اطلاعات";
            this.chkPrintBarCodeDataTypeAll.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintBarCodeDataTypeAll.Properties.RadioGroupIndex = 10;
            this.chkPrintBarCodeDataTypeAll.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintBarCodeDataTypeAll.Size = new global::System.Drawing.Size(257, 19);
            this.chkPrintBarCodeDataTypeAll.TabIndex = 0;
            this.chkPrintBarCodeDataTypeAll.TabStop = false;
            // 
            // chkPrintBarCodeDataTypeSelected
            // 
            this.chkPrintBarCodeDataTypeSelected.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.chkPrintBarCodeDataTypeSelected.EditValue = true;
            this.chkPrintBarCodeDataTypeSelected.Location = new global::System.Drawing.Point(2, 21);
            this.chkPrintBarCodeDataTypeSelected.MenuManager = this.barManager_1;
            this.chkPrintBarCodeDataTypeSelected.Name = "chkPrintBarCodeDataTypeSelected";
            this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintBarCodeDataTypeSelected.Properties.Caption = "چاپ اطلاعات انتخاب شده";
            this.chkPrintBarCodeDataTypeSelected.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintBarCodeDataTypeSelected.Properties.RadioGroupIndex = 10;
            this.chkPrintBarCodeDataTypeSelected.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintBarCodeDataTypeSelected.Size = new global::System.Drawing.Size(257, 19);
            this.chkPrintBarCodeDataTypeSelected.TabIndex = 1;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "سريال در ستاد";
            this.comboBoxEdit1.Location = new global::System.Drawing.Point(6, 44);
            this.comboBoxEdit1.MenuManager = this.barManager_1;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "سريال در ستاد",
            "سريال طبقه اموال",
            "سريال کارت بر اساس مال",
            "سريال",
            "شناسه توليد"});
            this.comboBoxEdit1.Properties.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxEdit1.Size = new global::System.Drawing.Size(221, 20);
            this.comboBoxEdit1.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.labelControl7.Location = new global::System.Drawing.Point(233, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new global::System.Drawing.Size(23, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "چاپ:";
            // 
            // frm_AST_CardsReport
            // 
            this.Appearance.Font = new global::System.Drawing.Font("RAFont3TAH", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(862, 498);
            this.Controls.Add(this.popPrintBarCode);
            this.Controls.Add(this.popDropCard);
            this.Controls.Add(this.popSale);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.MessageCode = " پنجره بررسي سوابق دارائي\u200cها";
            this.MinimumSize = new global::System.Drawing.Size(800, 500);
            this.Name = "frm_AST_CardsReport";
            this.ShowIcon = false;
            this.Text = "بررسي سوابق دارائي\u200cها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new global::System.EventHandler(this.AST_InitiallReport_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frm_AST_CardsReport_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.popSale, 0);
            this.Controls.SetChildIndex(this.popDropCard, 0);
            this.Controls.SetChildIndex(this.popPrintBarCode, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.aSTCardRPTBaseBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.iCardInitiallItemsBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlShow)).EndInit();
            this.pnlShow.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlStop)).EndInit();
            this.pnlStop.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.popSale)).EndInit();
            this.popSale.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSaleNote.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSaleValue.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSaleDate.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSaleId.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.popDropCard)).EndInit();
            this.popDropCard.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDropNote.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDropDate.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDropId.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlConditions)).EndInit();
            this.pnlConditions.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pnlBtnsextra)).EndInit();
            this.pnlBtnsextra.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.popPrintBarCode)).EndInit();
            this.popPrintBarCode.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.chkPrintBarCodeDataTypeAll.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkPrintBarCodeDataTypeSelected.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private global::System.ComponentModel.IContainer components = null;
        private global::TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private global::DevExpress.XtraGrid.GridControl grd;
        private global::System.Windows.Forms.BindingSource aSTCardRPTBaseBindingSource;
        private global::DevExpress.XtraGrid.Views.Grid.GridView grv;
        private global::DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private global::DevExpress.XtraGrid.Columns.GridColumn colRecordPrice;
        private global::DevExpress.XtraGrid.Columns.GridColumn colAmortization;
        private global::DevExpress.XtraGrid.Columns.GridColumn colStarterDate;
        private global::DevExpress.XtraGrid.Columns.GridColumn colRealTimeEndValue;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoods2;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCardCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn colNewCardCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private global::DevExpress.XtraGrid.Columns.GridColumn colHolderName;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCCName;
        private global::DevExpress.XtraGrid.Columns.GridColumn colL0;
        private global::DevExpress.XtraGrid.Columns.GridColumn colL1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colL2;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData01;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData02;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData03;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData04;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData05;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData06;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData07;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData08;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData09;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData10;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData11;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData12;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData13;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVarData14;
        private global::DevExpress.XtraGrid.Columns.GridColumn colT2M;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoodsOldCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn colDropValue;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoddsCardSerial;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Code;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Name;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoodsL2Code;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoodsL2Name;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Code;
        private global::DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Name;
        private global::DevExpress.XtraGrid.Columns.GridColumn colHolderCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCalculatetypeName;
        private global::DevExpress.XtraGrid.Columns.GridColumn colLstDocDate;
        private global::DevExpress.XtraGrid.Columns.GridColumn colLstDocNo;
        private global::DevExpress.XtraGrid.Columns.GridColumn colRateForCalculate;
        private global::DevExpress.XtraGrid.Columns.GridColumn colT2MCode;
        private global::DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private global::DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private global::DevExpress.XtraGrid.Columns.GridColumn colBuy;
        private global::DevExpress.XtraGrid.Columns.GridColumn colBuyDateStr;
        private global::DevExpress.XtraGrid.Columns.GridColumn colEditorName;
        private global::DevExpress.XtraGrid.Columns.GridColumn colNameEN;
        private global::DevExpress.XtraGrid.Columns.GridColumn colMeasure;
        private global::DevExpress.XtraGrid.Columns.GridColumn colNewCardCodeForSort;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCardCodeDouble;
        private global::DevExpress.XtraGrid.Columns.GridColumn colId;
        private global::DevExpress.XtraGrid.Columns.GridColumn colSETADSERIALSTR;
        private global::DevExpress.XtraGrid.Columns.GridColumn colL0SERIALSTR;
        private global::DevExpress.XtraGrid.Columns.GridColumn colExportOrImportId;
        private global::DevExpress.XtraGrid.Columns.GridColumn colIsFromDirectImport;
        private global::DevExpress.XtraGrid.Columns.GridColumn colLastStateUser;
        private global::DevExpress.XtraGrid.Columns.GridColumn colLastStateNote;
        private global::DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private global::System.Windows.Forms.ImageList imageList1;
        private global::TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private global::DevExpress.XtraBars.Bar bar2;
        private global::DevExpress.XtraBars.BarButtonItem iClose;
        private global::DevExpress.XtraBars.BarButtonItem iPreintBarCode;
        private global::DevExpress.XtraBars.BarButtonItem iPrint;
        private global::DevExpress.XtraBars.BarButtonItem iRefresh;
        private global::DevExpress.XtraBars.BarButtonItem iEdit;
        private global::DevExpress.XtraBars.BarSubItem barSubItem2;
        private global::DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private global::DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private global::DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private global::DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private global::DevExpress.XtraBars.BarSubItem barSubItem1;
        private global::DevExpress.XtraBars.BarButtonItem iFinalizeCards;
        private global::DevExpress.XtraBars.BarButtonItem iSendForChangeLocation;
        private global::DevExpress.XtraBars.BarButtonItem iSaleSelectedCard;
        private global::DevExpress.XtraBars.BarButtonItem iDropSelectedCard;
        private global::DevExpress.XtraBars.BarButtonItem iDelCards;
        private global::DevExpress.XtraBars.BarButtonItem iResetForm;
        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private global::DevExpress.XtraBars.BarButtonItem iSendDoc;
        private global::DevExpress.XtraEditors.PanelControl panelControl1;
        private global::DevExpress.XtraEditors.SimpleButton btnCancel;
        private global::System.Windows.Forms.Label lblCounter;
        private global::DevExpress.XtraEditors.SimpleButton btnRefresh;
        private global::DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private global::System.Windows.Forms.BindingSource iCardInitiallItemsBindingSource;
        private global::DevExpress.XtraEditors.PanelControl pnlTop;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector uc_Art_Lev1;
        private global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector uc_Art_Lev3;
        private global::RATES.UI.STK.Controls.UC_STK_ArticlesSelector uc_Art_Lev2;
        private global::DevExpress.XtraEditors.PanelControl pnlShow;
        private global::DevExpress.XtraEditors.SimpleButton btnShow;
        private global::DevExpress.Utils.ToolTipController toolTipController1;
        private global::DevExpress.XtraEditors.PanelControl panelControl4;
        private global::DevExpress.XtraEditors.PanelControl pnlStop;
        private global::DevExpress.XtraEditors.SimpleButton btnStop;
        private global::DevExpress.XtraEditors.PopupContainerControl popSale;
        private global::DevExpress.XtraEditors.PanelControl panelControl3;
        private global::DevExpress.XtraEditors.TextEdit txtSaleNote;
        private global::DevExpress.XtraEditors.LabelControl labelControl4;
        private global::TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_ txtSaleValue;
        private global::TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtSaleDate;
        private global::DevExpress.XtraEditors.LabelControl labelControl3;
        private global::DevExpress.XtraEditors.LabelControl labelControl2;
        private global::DevExpress.XtraEditors.TextEdit txtSaleId;
        private global::DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraEditors.PanelControl panelControl2;
        private global::DevExpress.XtraEditors.SimpleButton btnOKSale;
        private global::DevExpress.XtraEditors.SimpleButton btnCancelSale;
        private global::DevExpress.XtraEditors.PopupContainerControl popDropCard;
        private global::DevExpress.XtraEditors.PanelControl panelControl5;
        private global::DevExpress.XtraEditors.TextEdit txtDropNote;
        private global::DevExpress.XtraEditors.LabelControl labelControl5;
        private global::TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtDropDate;
        private global::DevExpress.XtraEditors.LabelControl labelControl6;
        private global::DevExpress.XtraEditors.TextEdit txtDropId;
        private global::DevExpress.XtraEditors.LabelControl labelControl8;
        private global::DevExpress.XtraEditors.PanelControl panelControl6;
        private global::DevExpress.XtraEditors.SimpleButton btnOkDrop;
        private global::DevExpress.XtraEditors.SimpleButton btnCancelDrop;
        private global::DevExpress.XtraEditors.PanelControl pnlConditions;
        private global::RATES.UI.ORG.Controls.T3.T3Selector T3Selector;
        private global::DevExpress.XtraEditors.PanelControl pnlBtnsextra;
        private global::DevExpress.XtraEditors.SimpleButton btnShowDeletedCards;
        private global::DevExpress.XtraEditors.SimpleButton btnShowDropedCards;
        private global::DevExpress.XtraEditors.SimpleButton btnShowSoldCards;
        private global::DevExpress.XtraEditors.PopupContainerControl popPrintBarCode;
        private global::DevExpress.XtraEditors.PanelControl panelControl7;
        private global::DevExpress.XtraEditors.PanelControl panelControl8;
        private global::DevExpress.XtraEditors.SimpleButton btnOkBarCodePrint;
        private global::DevExpress.XtraEditors.SimpleButton btnCancelBarCodePrint;
        private global::DevExpress.XtraEditors.CheckEdit chkPrintBarCodeDataTypeAll;
        private global::DevExpress.XtraEditors.CheckEdit chkPrintBarCodeDataTypeSelected;
        private global::DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private global::DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
