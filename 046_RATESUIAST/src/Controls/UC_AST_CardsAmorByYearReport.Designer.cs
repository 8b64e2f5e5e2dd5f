using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL;
using RATES.BL.Cache;
using RATES.BL.Interfaces.AST;
using RATES.UI.STK.Controls;
using TELVEVIO.UI.Controls.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;

namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_CardsAmorByYearReport: TELVEVIO.UI.Controls.BaseControl
    {
        #region Component Designer generated code

         /// <summary>
         /// Builds the designer layout: the grid groups by the first three sorted columns (category
         /// levels one to three), and only the declared columns bind, since automatic column
         /// population is off.
         /// </summary>
         private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AST_CardsAmorByYearReport));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.aSTCardRPTBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEvRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordPriceAfterEV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecPriceY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYEV_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYA_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AmortizationYA = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colY_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AmortizationY = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colrevaluationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHLastStateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHLastState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardBuy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            this.colDaraEcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHazineEstehlak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstehlakeAnbashte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgDaraEcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgHazineEstehlak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgEstehlakeAnbashte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastYearState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToT3IdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToT3IdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CardsHistory = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTransferDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLifeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYR_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AmortizationYR = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colYA_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInidocdateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportKindIndexType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluateAccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpairAccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateDropedCardsStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationReduce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationsurplus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPreintBarCode = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iFinalizeCards = new DevExpress.XtraBars.BarButtonItem();
            this.iSendForChangeLocation = new DevExpress.XtraBars.BarButtonItem();
            this.iSaleSelectedCard = new DevExpress.XtraBars.BarButtonItem();
            this.iDropSelectedCard = new DevExpress.XtraBars.BarButtonItem();
            this.iDelCards = new DevExpress.XtraBars.BarButtonItem();
            this.iResetForm = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.iSendDoc = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblCounter = new System.Windows.Forms.Label();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.iCardInitiallItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlShow = new DevExpress.XtraEditors.PanelControl();
            this.chk_Accrual = new System.Windows.Forms.CheckBox();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.raTableLayoutPanel12 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.uc_Art_Lev3 = new RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.uc_Art_Lev1 = new RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.uc_Art_Lev2 = new RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.popPrintBarCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkPrintBarCodeDataTypeSelected = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintBarCodeDataTypeAll = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnOkBarCodePrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelBarCodePrint = new DevExpress.XtraEditors.SimpleButton();
            this.pnlStop = new DevExpress.XtraEditors.PanelControl();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.popSale = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtSaleNote = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSaleValue = new TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            this.txtSaleDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSaleId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnOKSale = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelSale = new DevExpress.XtraEditors.SimpleButton();
            this.popDropCard = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txtDropNote = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDropDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDropId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnOkDrop = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelDrop = new DevExpress.XtraEditors.SimpleButton();
            this.pnlConditions = new DevExpress.XtraEditors.PanelControl();
            this.T3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.pnlBtnsextra = new DevExpress.XtraEditors.PanelControl();
            this.btnShowGiftCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowTransferredCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowDeletedCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowDropedCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowSoldCards = new DevExpress.XtraEditors.SimpleButton();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSTCardRPTBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmortizationYA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmortizationY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardsHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmortizationYR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCardInitiallItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlShow)).BeginInit();
            this.pnlShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.raTableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popPrintBarCode)).BeginInit();
            this.popPrintBarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBarCodeDataTypeSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBarCodeDataTypeAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStop)).BeginInit();
            this.pnlStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popSale)).BeginInit();
            this.popSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popDropCard)).BeginInit();
            this.popDropCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConditions)).BeginInit();
            this.pnlConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnsextra)).BeginInit();
            this.pnlBtnsextra.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.pnlBtnsextra);
            this.pnlBase.Controls.Add(this.pnlConditions);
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
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // grd
            // 
            this.grd.DataSource = this.aSTCardRPTBaseBindingSource;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.Location = new System.Drawing.Point(0, 204);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.AmortizationY,
            this.AmortizationYA,
            this.AmortizationYR,
            this.CardsHistory,
            this.cardBuy,
            this.cardCode});
            this.grd.Size = new System.Drawing.Size(862, 232);
            this.grd.TabIndex = 0;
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
            this.colEvRecordPrice,
            this.colRecordPriceAfterEV,
            this.colRecPriceY,
            this.colYEV_6,
            this.colYA_6,
            this.colY_6,
            this.colY_5,
            this.colrevaluationDate,
            this.colHLastStateDate,
            this.colHLastState,
            this.colStarterDate,
            this.colRealTimeEndValue,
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
            this.colDaraEcode,
            this.colHazineEstehlak,
            this.colEstehlakeAnbashte,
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
            this.colImportKindIndexType,
            this.colRevaluateAccCode,
            this.colImpairAccCode,
            this.colDateDropedCardsStr,
            this.colRevaluationReduce,
            this.colRevaluationsurplus,
            this.colT2MCode,
            this.colT2MName,
            this.colRowNum});
            this.grv.CustomizationFormBounds = new System.Drawing.Rectangle(302, 106, 208, 566);
            this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupCount = 3;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealTimeEndValue", this.colRealTimeEndValue, "{0:n0}"),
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
            this.grv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL1Name, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL2Name, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL3Name, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grv.VertScrollTipFieldName = "Id";
            this.grv.ViewCaption = "ليست اموال";
            // 
            // colEvRecordPrice
            // 
            this.colEvRecordPrice.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colEvRecordPrice.AppearanceCell.Options.UseFont = true;
            this.colEvRecordPrice.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colEvRecordPrice.AppearanceHeader.Options.UseFont = true;
            this.colEvRecordPrice.Caption = "  مازاد تجدید ارزیابی مستهلک شده";
            this.colEvRecordPrice.DisplayFormat.FormatString = "###,###.##";
            this.colEvRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEvRecordPrice.FieldName = "EvRecordPrice";
            this.colEvRecordPrice.Name = "colEvRecordPrice";
            this.colEvRecordPrice.OptionsColumn.ReadOnly = true;
            this.colEvRecordPrice.Visible = true;
            this.colEvRecordPrice.VisibleIndex = 0;
            this.colEvRecordPrice.Width = 108;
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
            this.colRecordPriceAfterEV.Width = 105;
            // 
            // colRecPriceY
            // 
            this.colRecPriceY.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRecPriceY.AppearanceCell.Options.UseFont = true;
            this.colRecPriceY.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRecPriceY.AppearanceHeader.Options.UseFont = true;
            this.colRecPriceY.Caption = "ارزش دفتری تا پایان سال(قبل از تجديد ارزيابي )";
            this.colRecPriceY.DisplayFormat.FormatString = "###,###.##";
            this.colRecPriceY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecPriceY.FieldName = "RecPriceY";
            this.colRecPriceY.Name = "colRecPriceY";
            this.colRecPriceY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRecPriceY.Visible = true;
            this.colRecPriceY.VisibleIndex = 2;
            this.colRecPriceY.Width = 105;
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
            this.colYA_6.ColumnEdit = this.AmortizationYA;
            this.colYA_6.DisplayFormat.FormatString = "###,###.##";
            this.colYA_6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYA_6.FieldName = "YA_6";
            this.colYA_6.Name = "colYA_6";
            this.colYA_6.OptionsColumn.ReadOnly = true;
            // 
            // AmortizationYA
            // 
            this.AmortizationYA.AutoHeight = false;
            this.AmortizationYA.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AmortizationYA.Name = "AmortizationYA";
            this.AmortizationYA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmortizationYA.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.AmortizationYA_ButtonClick);
            // 
            // colY_6
            // 
            this.colY_6.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_6.AppearanceCell.Options.UseFont = true;
            this.colY_6.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_6.AppearanceHeader.Options.UseFont = true;
            this.colY_6.Caption = "استهلاک انباشته  تا پایان سال جاری(قبل از تجديد ارزيابي)";
            this.colY_6.DisplayFormat.FormatString = "###,###.##";
            this.colY_6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colY_6.FieldName = "Y_6";
            this.colY_6.Name = "colY_6";
            this.colY_6.OptionsColumn.ReadOnly = true;
            this.colY_6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colY_6.Visible = true;
            this.colY_6.VisibleIndex = 5;
            this.colY_6.Width = 105;
            // 
            // colY_5
            // 
            this.colY_5.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_5.AppearanceCell.Options.UseFont = true;
            this.colY_5.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colY_5.AppearanceHeader.Options.UseFont = true;
            this.colY_5.Caption = "Y_5";
            this.colY_5.ColumnEdit = this.AmortizationY;
            this.colY_5.DisplayFormat.FormatString = "###,###.##";
            this.colY_5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colY_5.FieldName = "Y_5";
            this.colY_5.Name = "colY_5";
            this.colY_5.OptionsColumn.ReadOnly = true;
            this.colY_5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // AmortizationY
            // 
            this.AmortizationY.AutoHeight = false;
            this.AmortizationY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AmortizationY.Name = "AmortizationY";
            this.AmortizationY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmortizationY.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.AmortizationY_ButtonClick);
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
            this.colrevaluationDate.Width = 105;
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
            this.colHLastStateDate.Width = 105;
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
            this.colHLastState.Width = 105;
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
            // colRealTimeEndValue
            // 
            this.colRealTimeEndValue.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRealTimeEndValue.AppearanceCell.Options.UseFont = true;
            this.colRealTimeEndValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRealTimeEndValue.AppearanceHeader.Options.UseFont = true;
            this.colRealTimeEndValue.Caption = "بهاي تمام شده ";
            this.colRealTimeEndValue.ColumnEdit = this.cardBuy;
            this.colRealTimeEndValue.DisplayFormat.FormatString = "###,###.##";
            this.colRealTimeEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
            this.colRealTimeEndValue.Name = "colRealTimeEndValue";
            this.colRealTimeEndValue.OptionsColumn.ReadOnly = true;
            this.colRealTimeEndValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeEndValue.Visible = true;
            this.colRealTimeEndValue.VisibleIndex = 3;
            this.colRealTimeEndValue.Width = 132;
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
            this.colGoods2.Width = 89;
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
            this.colGoodsCode.ColumnEdit = this.cardCode;
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            // 
            // cardCode
            // 
            this.cardCode.AutoHeight = false;
            this.cardCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cardCode.Name = "cardCode";
            this.cardCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cardCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cardCode_ButtonClick);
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
            this.colOrgRate.Caption = "نرخ/سال ماده 151";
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
            this.colId.Caption = "شناسه توليد";
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 15;
            this.colId.Width = 84;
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
            this.colLastYearState.Width = 105;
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
            this.colOrgCardId.ColumnEdit = this.CardsHistory;
            this.colOrgCardId.FieldName = "OrgCardId";
            this.colOrgCardId.Name = "colOrgCardId";
            // 
            // CardsHistory
            // 
            this.CardsHistory.AutoHeight = false;
            this.CardsHistory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CardsHistory.Name = "CardsHistory";
            this.CardsHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CardsHistory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CardsHistory_ButtonClick);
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
            this.colYR_5.ColumnEdit = this.AmortizationYR;
            this.colYR_5.DisplayFormat.FormatString = "###,###.##";
            this.colYR_5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYR_5.FieldName = "YR_5";
            this.colYR_5.Name = "colYR_5";
            this.colYR_5.OptionsColumn.ReadOnly = true;
            // 
            // AmortizationYR
            // 
            this.AmortizationYR.AutoHeight = false;
            this.AmortizationYR.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AmortizationYR.Name = "AmortizationYR";
            this.AmortizationYR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmortizationYR.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.AmortizationYR_ButtonClick);
            // 
            // colYA_5
            // 
            this.colYA_5.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYA_5.AppearanceCell.Options.UseFont = true;
            this.colYA_5.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colYA_5.AppearanceHeader.Options.UseFont = true;
            this.colYA_5.ColumnEdit = this.AmortizationYA;
            this.colYA_5.DisplayFormat.FormatString = "###,###.##";
            this.colYA_5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYA_5.FieldName = "YA_5";
            this.colYA_5.Name = "colYA_5";
            this.colYA_5.OptionsColumn.ReadOnly = true;
            // 
            // colInidocdateStr
            // 
            this.colInidocdateStr.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colInidocdateStr.AppearanceCell.Options.UseFont = true;
            this.colInidocdateStr.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colInidocdateStr.AppearanceHeader.Options.UseFont = true;
            this.colInidocdateStr.Caption = "تاریخ سند ایجاد سوابق";
            this.colInidocdateStr.FieldName = "InidocdateStr";
            this.colInidocdateStr.Name = "colInidocdateStr";
            this.colInidocdateStr.Visible = true;
            this.colInidocdateStr.VisibleIndex = 10;
            this.colInidocdateStr.Width = 105;
            // 
            // colImportKindIndexType
            // 
            this.colImportKindIndexType.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colImportKindIndexType.AppearanceCell.Options.UseFont = true;
            this.colImportKindIndexType.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colImportKindIndexType.AppearanceHeader.Options.UseFont = true;
            this.colImportKindIndexType.Caption = "نوع رسيد مبدأ";
            this.colImportKindIndexType.FieldName = "ImportKindIndexType";
            this.colImportKindIndexType.Name = "colImportKindIndexType";
            this.colImportKindIndexType.Visible = true;
            this.colImportKindIndexType.VisibleIndex = 11;
            this.colImportKindIndexType.Width = 105;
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
            this.colImpairAccCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colImpairAccCode.AppearanceCell.Options.UseFont = true;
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
            this.colDateDropedCardsStr.Visible = true;
            this.colDateDropedCardsStr.VisibleIndex = 12;
            this.colDateDropedCardsStr.Width = 105;
            // 
            // colRevaluationReduce
            // 
            this.colRevaluationReduce.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluationReduce.AppearanceCell.Options.UseFont = true;
            this.colRevaluationReduce.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRevaluationReduce.AppearanceHeader.Options.UseFont = true;
            this.colRevaluationReduce.Caption = "زیان کاهش ارزش ";
            this.colRevaluationReduce.DisplayFormat.FormatString = "###,###.##";
            this.colRevaluationReduce.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRevaluationReduce.FieldName = "RevaluationReduce";
            this.colRevaluationReduce.Name = "colRevaluationReduce";
            this.colRevaluationReduce.Visible = true;
            this.colRevaluationReduce.VisibleIndex = 13;
            this.colRevaluationReduce.Width = 105;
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
            this.colRevaluationsurplus.VisibleIndex = 14;
            this.colRevaluationsurplus.Width = 112;
            // 
            // colT2MCode
            // 
            this.colT2MCode.Caption = "کد منبع";
            this.colT2MCode.FieldName = "T2MCode";
            this.colT2MCode.Name = "colT2MCode";
            // 
            // colT2MName
            // 
            this.colT2MName.Caption = "نام منبع";
            this.colT2MName.FieldName = "T2MName";
            this.colT2MName.Name = "colT2MName";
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
            this.imageList1.Images.SetKeyName(18, "Paak_Kardan_Tanzimat.png");
            this.imageList1.Images.SetKeyName(19, "Zakhire_Tanzimat.png");
            this.imageList1.Images.SetKeyName(20, "Xls.png");
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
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
            this.iPreintBarCode,
            this.iExcel});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 22;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iClose, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPreintBarCode, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            // iPreintBarCode
            // 
            this.iPreintBarCode.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPreintBarCode.Caption = "چاپ بارکد";
            this.iPreintBarCode.Hint = "چاپ بارکد";
            this.iPreintBarCode.Id = 20;
            this.iPreintBarCode.ImageIndex = 15;
            this.iPreintBarCode.Name = "iPreintBarCode";
            this.iPreintBarCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iPreintBarCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPreintBarCode_ItemClick);
            // 
            // iPrint
            // 
            this.iPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPrint.Caption = "چاپ";
            this.iPrint.Id = 14;
            this.iPrint.ImageIndex = 13;
            this.iPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.iPrint.Name = "iPrint";
            this.iPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrint_ItemClick);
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
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش کارت‌هاي انتخابي";
            this.iEdit.Id = 12;
            this.iEdit.ImageIndex = 5;
            this.iEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iEdit.Name = "iEdit";
            this.iEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem2.Caption = "خروجي";
            this.barSubItem2.Id = 6;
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
            this.iSaveToXLS.Hint = "EXCEL";
            this.iSaveToXLS.Id = 8;
            this.iSaveToXLS.ImageIndex = 10;
            this.iSaveToXLS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S));
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 7;
            this.iSaveToHTML.ImageIndex = 9;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 9;
            this.iSaveToXML.ImageIndex = 11;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 10;
            this.iSaveToTXT.ImageIndex = 7;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.iFinalizeCards, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSendForChangeLocation),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaleSelectedCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDropSelectedCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelCards),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPreintBarCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iResetForm),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iFinalizeCards
            // 
            this.iFinalizeCards.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iFinalizeCards.Caption = "نهايي کردن کارت‌هاي انتخابي";
            this.iFinalizeCards.Description = "نهايي کردن کارت‌هاي انتخابي و ارسال آنها به بخش تکميل شده";
            this.iFinalizeCards.Hint = "نهايي کردن کارت‌هاي انتخابي و ارسال آنها به بخش تکميل شده";
            this.iFinalizeCards.Id = 16;
            this.iFinalizeCards.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F));
            this.iFinalizeCards.Name = "iFinalizeCards";
            this.iFinalizeCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFinalizeCards_ItemClick);
            // 
            // iSendForChangeLocation
            // 
            this.iSendForChangeLocation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSendForChangeLocation.Caption = "ارسال کارت هاي انتخابي براي جابه‌جايي";
            this.iSendForChangeLocation.Id = 17;
            this.iSendForChangeLocation.Name = "iSendForChangeLocation";
            this.iSendForChangeLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSendForChangeLocation_ItemClick);
            // 
            // iSaleSelectedCard
            // 
            this.iSaleSelectedCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaleSelectedCard.Caption = "ثبت فروش کارت انتخابي";
            this.iSaleSelectedCard.Id = 18;
            this.iSaleSelectedCard.Name = "iSaleSelectedCard";
            this.iSaleSelectedCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaleSelectedCard_ItemClick);
            // 
            // iDropSelectedCard
            // 
            this.iDropSelectedCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDropSelectedCard.Caption = "ثبت اسقاط کارت انتخابي";
            this.iDropSelectedCard.Id = 19;
            this.iDropSelectedCard.Name = "iDropSelectedCard";
            this.iDropSelectedCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDropSelectedCard_ItemClick);
            // 
            // iDelCards
            // 
            this.iDelCards.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelCards.Caption = "حذف کارت‌هاي انتخابي";
            this.iDelCards.Description = "حذف کارت‌هاي انتخابي";
            this.iDelCards.Id = 15;
            this.iDelCards.ImageIndex = 2;
            this.iDelCards.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space));
            this.iDelCards.Name = "iDelCards";
            this.iDelCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelCards_ItemClick);
            // 
            // iResetForm
            // 
            this.iResetForm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iResetForm.Caption = "پاك كردن اطلاعات پنجره";
            this.iResetForm.Id = 11;
            this.iResetForm.Name = "iResetForm";
            this.iResetForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteProperties_ItemClick);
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
            // iSendDoc
            // 
            this.iSendDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSendDoc.Caption = "ارسال سند حسابداري";
            this.iSendDoc.Id = 13;
            this.iSendDoc.ImageIndex = 12;
            this.iSendDoc.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S));
            this.iSendDoc.Name = "iSendDoc";
            this.iSendDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSendDoc_ItemClick);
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
            this.btnSaveFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveFormSettings.ImageIndex = 19;
            this.btnSaveFormSettings.ImageList = this.imageList1;
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.TextBottom;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(805, 4);
            this.btnSaveFormSettings.Name = "btnSaveFormSettings";
            this.btnSaveFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnSaveFormSettings.TabIndex = 4;
            this.btnSaveFormSettings.TabStop = false;
            this.btnSaveFormSettings.ToolTip = "ذخیره تنظيمات پنجره";
            this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
            // 
            // btnDeleteFormSettings
            // 
            this.btnDeleteFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFormSettings.ImageIndex = 18;
            this.btnDeleteFormSettings.ImageList = this.imageList1;
            this.btnDeleteFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.TextBottom;
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(777, 4);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnDeleteFormSettings.TabIndex = 5;
            this.btnDeleteFormSettings.TabStop = false;
            this.btnDeleteFormSettings.ToolTip = "پاک کردن تنظيمات پنجره";
            this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click_1);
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
            this.lblCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            // pnlShow
            // 
            this.pnlShow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlShow.Controls.Add(this.chk_Accrual);
            this.pnlShow.Controls.Add(this.btnShow);
            this.pnlShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlShow.Location = new System.Drawing.Point(800, 2);
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Padding = new System.Windows.Forms.Padding(0, 19, 5, 19);
            this.pnlShow.Size = new System.Drawing.Size(60, 96);
            this.pnlShow.TabIndex = 1;
            // 
            // chk_Accrual
            // 
            this.chk_Accrual.AutoSize = true;
            this.chk_Accrual.Checked = true;
            this.chk_Accrual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Accrual.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chk_Accrual.Location = new System.Drawing.Point(1, 72);
            this.chk_Accrual.Name = "chk_Accrual";
            this.chk_Accrual.Size = new System.Drawing.Size(57, 18);
            this.chk_Accrual.TabIndex = 4;
            this.chk_Accrual.Text = "دارايي";
            this.chk_Accrual.UseVisualStyleBackColor = true;
            this.chk_Accrual.CheckedChanged += new System.EventHandler(this.chk_Accrual_CheckedChanged);
            // 
            // btnShow
            // 
            this.btnShow.Appearance.Options.UseTextOptions = true;
            this.btnShow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnShow.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShow.Location = new System.Drawing.Point(5, 19);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(47, 42);
            toolTipTitleItem1.Text = "نمايش اطلاعات:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "نتيجه بر اساس انتخاب طبقه، گروه اصلي و گروه فرعي ارائه خواهد شد.\r\nدر صورت تمايل " +
    "به نمایش تمام اطلاعات، طبقه را انتخاب نکنيد.\r\n--  براي نمايش تمام اطلاعات يک گر" +
    "وه اصلي، گروه فرعي را انتخاب نکنيد.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnShow.SuperTip = superToolTip1;
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "نمايش";
            this.btnShow.ToolTipController = this.toolTipController1;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
            this.panelControl4.Controls.Add(this.popPrintBarCode);
            this.panelControl4.Controls.Add(this.pnlStop);
            this.panelControl4.Controls.Add(this.pnlShow);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(862, 100);
            this.panelControl4.TabIndex = 4;
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.raTableLayoutPanel12);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(2, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(747, 96);
            this.pnlTop.TabIndex = 3;
            this.pnlTop.EnabledChanged += new System.EventHandler(this.pnlTop_EnabledChanged);
            // 
            // raTableLayoutPanel12
            // 
            this.raTableLayoutPanel12.ColumnCount = 3;
            this.raTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.raTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.raTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            this.raTableLayoutPanel12.Controls.Add(this.uc_Art_Lev3, 2, 0);
            this.raTableLayoutPanel12.Controls.Add(this.uc_Art_Lev1, 0, 0);
            this.raTableLayoutPanel12.Controls.Add(this.uc_Art_Lev2, 1, 0);
            this.raTableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel12.Name = "raTableLayoutPanel12";
            this.raTableLayoutPanel12.RowCount = 1;
            this.raTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel12.Size = new System.Drawing.Size(747, 96);
            this.raTableLayoutPanel12.TabIndex = 1;
            // 
            // uc_Art_Lev3
            // 
            this.uc_Art_Lev3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uc_Art_Lev3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev3.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev3.Appearance.Options.UseFont = true;
            this.uc_Art_Lev3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev3.BtnComboVisible = false;
            this.uc_Art_Lev3.CodeLenPercentOfNameLen = ((byte)(52));
            this.uc_Art_Lev3.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev3.ForAssetOnly = true;
            this.uc_Art_Lev3.IsAccrual = false;
            this.uc_Art_Lev3.LableText = "گروه فرعي";
            this.uc_Art_Lev3.LevelForselect = 3;
            this.uc_Art_Lev3.Location = new System.Drawing.Point(3, 3);
            this.uc_Art_Lev3.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev3.Name = "uc_Art_Lev3";
            this.uc_Art_Lev3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev3.Size = new System.Drawing.Size(245, 90);
            this.uc_Art_Lev3.TabIndex = 2;
            this.uc_Art_Lev3.SelectedItemChanged += new RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev3_SelectedItemChanged);
            // 
            // uc_Art_Lev1
            // 
            this.uc_Art_Lev1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uc_Art_Lev1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev1.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev1.Appearance.Options.UseFont = true;
            this.uc_Art_Lev1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev1.BtnComboVisible = false;
            this.uc_Art_Lev1.CodeLenPercentOfNameLen = ((byte)(52));
            this.uc_Art_Lev1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev1.ForAssetOnly = true;
            this.uc_Art_Lev1.IsAccrual = false;
            this.uc_Art_Lev1.LableText = "طبقه";
            this.uc_Art_Lev1.LevelForselect = 1;
            this.uc_Art_Lev1.Location = new System.Drawing.Point(502, 3);
            this.uc_Art_Lev1.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev1.Name = "uc_Art_Lev1";
            this.uc_Art_Lev1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev1.Size = new System.Drawing.Size(242, 90);
            this.uc_Art_Lev1.TabIndex = 0;
            this.uc_Art_Lev1.SelectedItemChanged += new RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev1_SelectedItemChanged);
            // 
            // uc_Art_Lev2
            // 
            this.uc_Art_Lev2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uc_Art_Lev2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev2.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev2.Appearance.Options.UseFont = true;
            this.uc_Art_Lev2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev2.BtnComboVisible = false;
            this.uc_Art_Lev2.CodeLenPercentOfNameLen = ((byte)(52));
            this.uc_Art_Lev2.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev2.ForAssetOnly = true;
            this.uc_Art_Lev2.IsAccrual = false;
            this.uc_Art_Lev2.LableText = "گروه اصلي";
            this.uc_Art_Lev2.LevelForselect = 2;
            this.uc_Art_Lev2.Location = new System.Drawing.Point(254, 3);
            this.uc_Art_Lev2.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev2.Name = "uc_Art_Lev2";
            this.uc_Art_Lev2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev2.Size = new System.Drawing.Size(242, 90);
            this.uc_Art_Lev2.TabIndex = 1;
            this.uc_Art_Lev2.SelectedItemChanged += new RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev2_SelectedItemChanged);
            // 
            // popPrintBarCode
            // 
            this.popPrintBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popPrintBarCode.Controls.Add(this.panelControl7);
            this.popPrintBarCode.Controls.Add(this.panelControl8);
            this.popPrintBarCode.Location = new System.Drawing.Point(152, 0);
            this.popPrintBarCode.Name = "popPrintBarCode";
            this.popPrintBarCode.Size = new System.Drawing.Size(261, 104);
            this.popPrintBarCode.TabIndex = 15;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.labelControl7);
            this.panelControl7.Controls.Add(this.comboBoxEdit1);
            this.panelControl7.Controls.Add(this.chkPrintBarCodeDataTypeSelected);
            this.panelControl7.Controls.Add(this.chkPrintBarCodeDataTypeAll);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(261, 72);
            this.panelControl7.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl7.Location = new System.Drawing.Point(233, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(23, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "چاپ:";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "سريال در ستاد";
            this.comboBoxEdit1.Location = new System.Drawing.Point(6, 44);
            this.comboBoxEdit1.MenuManager = this.barManager_1;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "سريال در ستاد",
            "سريال طبقه اموال",
            "سريال کارت بر اساس مال",
            "سريال",
            "شناسه توليد"});
            this.comboBoxEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxEdit1.Size = new System.Drawing.Size(221, 20);
            this.comboBoxEdit1.TabIndex = 2;
            // 
            // chkPrintBarCodeDataTypeSelected
            // 
            this.chkPrintBarCodeDataTypeSelected.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPrintBarCodeDataTypeSelected.EditValue = true;
            this.chkPrintBarCodeDataTypeSelected.Location = new System.Drawing.Point(2, 21);
            this.chkPrintBarCodeDataTypeSelected.MenuManager = this.barManager_1;
            this.chkPrintBarCodeDataTypeSelected.Name = "chkPrintBarCodeDataTypeSelected";
            this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintBarCodeDataTypeSelected.Properties.Caption = "چاپ اطلاعات انتخاب شده";
            this.chkPrintBarCodeDataTypeSelected.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintBarCodeDataTypeSelected.Properties.RadioGroupIndex = 10;
            this.chkPrintBarCodeDataTypeSelected.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintBarCodeDataTypeSelected.Size = new System.Drawing.Size(257, 19);
            this.chkPrintBarCodeDataTypeSelected.TabIndex = 1;
            // 
            // chkPrintBarCodeDataTypeAll
            // 
            this.chkPrintBarCodeDataTypeAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPrintBarCodeDataTypeAll.Location = new System.Drawing.Point(2, 2);
            this.chkPrintBarCodeDataTypeAll.MenuManager = this.barManager_1;
            this.chkPrintBarCodeDataTypeAll.Name = "chkPrintBarCodeDataTypeAll";
            this.chkPrintBarCodeDataTypeAll.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPrintBarCodeDataTypeAll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintBarCodeDataTypeAll.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintBarCodeDataTypeAll.Properties.Caption = "چاپ همه ي اطلاعات";
            this.chkPrintBarCodeDataTypeAll.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintBarCodeDataTypeAll.Properties.RadioGroupIndex = 10;
            this.chkPrintBarCodeDataTypeAll.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintBarCodeDataTypeAll.Size = new System.Drawing.Size(257, 19);
            this.chkPrintBarCodeDataTypeAll.TabIndex = 0;
            this.chkPrintBarCodeDataTypeAll.TabStop = false;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btnOkBarCodePrint);
            this.panelControl8.Controls.Add(this.btnCancelBarCodePrint);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(0, 72);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(261, 32);
            this.panelControl8.TabIndex = 1;
            // 
            // btnOkBarCodePrint
            // 
            this.btnOkBarCodePrint.Location = new System.Drawing.Point(87, 5);
            this.btnOkBarCodePrint.Name = "btnOkBarCodePrint";
            this.btnOkBarCodePrint.Size = new System.Drawing.Size(75, 23);
            this.btnOkBarCodePrint.TabIndex = 0;
            this.btnOkBarCodePrint.Text = "تاييد";
            this.btnOkBarCodePrint.Click += new System.EventHandler(this.btnOkBarCodePrint_Click);
            // 
            // btnCancelBarCodePrint
            // 
            this.btnCancelBarCodePrint.Location = new System.Drawing.Point(6, 5);
            this.btnCancelBarCodePrint.Name = "btnCancelBarCodePrint";
            this.btnCancelBarCodePrint.Size = new System.Drawing.Size(75, 23);
            this.btnCancelBarCodePrint.TabIndex = 1;
            this.btnCancelBarCodePrint.Text = "انصراف";
            this.btnCancelBarCodePrint.Click += new System.EventHandler(this.btnCancelBarCodePrint_Click);
            // 
            // pnlStop
            // 
            this.pnlStop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStop.Controls.Add(this.btnStop);
            this.pnlStop.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlStop.Location = new System.Drawing.Point(749, 2);
            this.pnlStop.Name = "pnlStop";
            this.pnlStop.Padding = new System.Windows.Forms.Padding(0, 19, 3, 19);
            this.pnlStop.Size = new System.Drawing.Size(51, 96);
            this.pnlStop.TabIndex = 2;
            this.pnlStop.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Appearance.Options.UseTextOptions = true;
            this.btnStop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnStop.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnStop.Location = new System.Drawing.Point(3, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(42, 42);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "توقف";
            this.btnStop.ToolTip = "انصراف از دریافت اطلاعات و مشاهده اطلاعات دريافت شده";
            this.btnStop.ToolTipController = this.toolTipController1;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // popSale
            // 
            this.popSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popSale.Controls.Add(this.panelControl3);
            this.popSale.Controls.Add(this.panelControl2);
            this.popSale.Location = new System.Drawing.Point(560, 31);
            this.popSale.Name = "popSale";
            this.popSale.Size = new System.Drawing.Size(261, 143);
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
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(261, 111);
            this.panelControl3.TabIndex = 0;
            // 
            // txtSaleNote
            // 
            this.txtSaleNote.EnterMoveNextControl = true;
            this.txtSaleNote.Location = new System.Drawing.Point(6, 84);
            this.txtSaleNote.MenuManager = this.barManager_1;
            this.txtSaleNote.Name = "txtSaleNote";
            this.txtSaleNote.Properties.MaxLength = 50;
            this.txtSaleNote.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleNote.Size = new System.Drawing.Size(131, 20);
            this.txtSaleNote.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl4.Location = new System.Drawing.Point(143, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "مجوز فروش:";
            // 
            // txtSaleValue
            // 
            this.txtSaleValue.EnterMoveNextControl = true;
            this.txtSaleValue.Location = new System.Drawing.Point(6, 30);
            this.txtSaleValue.Name = "txtSaleValue";
            this.txtSaleValue.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSaleValue.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(64)))), ((int)(((byte)(9)))));
            this.txtSaleValue.Properties.Appearance.Options.UseFont = true;
            this.txtSaleValue.Properties.Appearance.Options.UseForeColor = true;
            this.txtSaleValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSaleValue.Properties.Mask.EditMask = "n0";
            this.txtSaleValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSaleValue.Properties.NullText = "0";
            this.txtSaleValue.Properties.Precision = 3;
            this.txtSaleValue.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSaleValue.Size = new System.Drawing.Size(131, 21);
            this.txtSaleValue.TabIndex = 3;
            // 
            // txtSaleDate
            // 
            this.txtSaleDate.EditValue = "";
            this.txtSaleDate.EnterMoveNextControl = true;
            this.txtSaleDate.Location = new System.Drawing.Point(6, 57);
            this.txtSaleDate.Name = "txtSaleDate";
            this.txtSaleDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtSaleDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaleDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleDate.Size = new System.Drawing.Size(131, 20);
            this.txtSaleDate.TabIndex = 5;
            this.txtSaleDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl3.Location = new System.Drawing.Point(143, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "تاريخ فروش:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl2.Location = new System.Drawing.Point(143, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "مبلغ فروش:";
            // 
            // txtSaleId
            // 
            this.txtSaleId.Location = new System.Drawing.Point(6, 5);
            this.txtSaleId.MenuManager = this.barManager_1;
            this.txtSaleId.Name = "txtSaleId";
            this.txtSaleId.Properties.ReadOnly = true;
            this.txtSaleId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleId.Size = new System.Drawing.Size(131, 20);
            this.txtSaleId.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.Location = new System.Drawing.Point(143, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(106, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "شناسه\u200Cي انتخابي:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOKSale);
            this.panelControl2.Controls.Add(this.btnCancelSale);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 111);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(261, 32);
            this.panelControl2.TabIndex = 1;
            // 
            // btnOKSale
            // 
            this.btnOKSale.Location = new System.Drawing.Point(87, 5);
            this.btnOKSale.Name = "btnOKSale";
            this.btnOKSale.Size = new System.Drawing.Size(75, 23);
            this.btnOKSale.TabIndex = 0;
            this.btnOKSale.Text = "تاييد";
            this.btnOKSale.Click += new System.EventHandler(this.btnOKSale_Click);
            // 
            // btnCancelSale
            // 
            this.btnCancelSale.Location = new System.Drawing.Point(6, 5);
            this.btnCancelSale.Name = "btnCancelSale";
            this.btnCancelSale.Size = new System.Drawing.Size(75, 23);
            this.btnCancelSale.TabIndex = 1;
            this.btnCancelSale.Text = "انصراف";
            this.btnCancelSale.Click += new System.EventHandler(this.btnCancelSale_Click);
            // 
            // popDropCard
            // 
            this.popDropCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popDropCard.Controls.Add(this.panelControl5);
            this.popDropCard.Controls.Add(this.panelControl6);
            this.popDropCard.Location = new System.Drawing.Point(545, 34);
            this.popDropCard.Name = "popDropCard";
            this.popDropCard.Size = new System.Drawing.Size(261, 123);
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
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(261, 91);
            this.panelControl5.TabIndex = 0;
            // 
            // txtDropNote
            // 
            this.txtDropNote.EnterMoveNextControl = true;
            this.txtDropNote.Location = new System.Drawing.Point(6, 59);
            this.txtDropNote.MenuManager = this.barManager_1;
            this.txtDropNote.Name = "txtDropNote";
            this.txtDropNote.Properties.MaxLength = 50;
            this.txtDropNote.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDropNote.Size = new System.Drawing.Size(131, 20);
            this.txtDropNote.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl5.Location = new System.Drawing.Point(143, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "مجوز اسقاط:";
            // 
            // txtDropDate
            // 
            this.txtDropDate.EditValue = "";
            this.txtDropDate.EnterMoveNextControl = true;
            this.txtDropDate.Location = new System.Drawing.Point(6, 32);
            this.txtDropDate.Name = "txtDropDate";
            this.txtDropDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtDropDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDropDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDropDate.Size = new System.Drawing.Size(131, 20);
            this.txtDropDate.TabIndex = 5;
            this.txtDropDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl6.Location = new System.Drawing.Point(143, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "تاريخ اسقاط:";
            // 
            // txtDropId
            // 
            this.txtDropId.Location = new System.Drawing.Point(6, 5);
            this.txtDropId.MenuManager = this.barManager_1;
            this.txtDropId.Name = "txtDropId";
            this.txtDropId.Properties.ReadOnly = true;
            this.txtDropId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDropId.Size = new System.Drawing.Size(131, 20);
            this.txtDropId.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl8.Location = new System.Drawing.Point(143, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(106, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "شناسه\u200Cي انتخابي:";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btnOkDrop);
            this.panelControl6.Controls.Add(this.btnCancelDrop);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(0, 91);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(261, 32);
            this.panelControl6.TabIndex = 1;
            // 
            // btnOkDrop
            // 
            this.btnOkDrop.Location = new System.Drawing.Point(87, 5);
            this.btnOkDrop.Name = "btnOkDrop";
            this.btnOkDrop.Size = new System.Drawing.Size(75, 23);
            this.btnOkDrop.TabIndex = 0;
            this.btnOkDrop.Text = "تاييد";
            this.btnOkDrop.Click += new System.EventHandler(this.btnOkDrop_Click);
            // 
            // btnCancelDrop
            // 
            this.btnCancelDrop.Location = new System.Drawing.Point(6, 5);
            this.btnCancelDrop.Name = "btnCancelDrop";
            this.btnCancelDrop.Size = new System.Drawing.Size(75, 23);
            this.btnCancelDrop.TabIndex = 1;
            this.btnCancelDrop.Text = "انصراف";
            this.btnCancelDrop.Click += new System.EventHandler(this.btnCancelDrop_Click);
            // 
            // pnlConditions
            // 
            this.pnlConditions.Controls.Add(this.T3Selector);
            this.pnlConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConditions.Location = new System.Drawing.Point(0, 100);
            this.pnlConditions.Name = "pnlConditions";
            this.pnlConditions.Size = new System.Drawing.Size(862, 69);
            this.pnlConditions.TabIndex = 5;
            // 
            // T3Selector
            // 
            this.T3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.T3Selector.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.T3Selector.Appearance.Options.UseBackColor = true;
            this.T3Selector.Appearance.Options.UseFont = true;
            this.T3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.T3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.T3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T3Selector.Enabled = false;
            this.T3Selector.IsSimpleControl = true;
            this.T3Selector.LableText = "واحد مورد نظر";
            this.T3Selector.Location = new System.Drawing.Point(2, 2);
            this.T3Selector.MessageCode = "انتخاب شناسه مرکز";
            this.T3Selector.Name = "T3Selector";
            this.T3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.T3Selector.Size = new System.Drawing.Size(858, 65);
            this.T3Selector.TabIndex = 4;
            this.T3Selector.TabStop = false;
            this.T3Selector.Visible = false;
            this.T3Selector.SelectedItemChanged += new RATES.UI.ORG.Controls.T3.T3Selector.SelectedItemChangedHandeler(this.T3Selector_SelectedItemChanged);
            // 
            // pnlBtnsextra
            // 
            this.pnlBtnsextra.Controls.Add(this.btnShowGiftCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowTransferredCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowDeletedCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowDropedCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowSoldCards);
            this.pnlBtnsextra.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBtnsextra.Location = new System.Drawing.Point(0, 169);
            this.pnlBtnsextra.Name = "pnlBtnsextra";
            this.pnlBtnsextra.Size = new System.Drawing.Size(862, 35);
            this.pnlBtnsextra.TabIndex = 6;
            this.pnlBtnsextra.Visible = false;
            // 
            // btnShowGiftCards
            // 
            this.btnShowGiftCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowGiftCards.Location = new System.Drawing.Point(56, 5);
            this.btnShowGiftCards.Name = "btnShowGiftCards";
            this.btnShowGiftCards.Size = new System.Drawing.Size(154, 23);
            this.btnShowGiftCards.TabIndex = 5;
            this.btnShowGiftCards.Text = "ليست اموال اهدا شده";
            this.btnShowGiftCards.Click += new System.EventHandler(this.btnShowGiftCards_Click);
            // 
            // btnShowTransferredCards
            // 
            this.btnShowTransferredCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowTransferredCards.Location = new System.Drawing.Point(216, 6);
            this.btnShowTransferredCards.Name = "btnShowTransferredCards";
            this.btnShowTransferredCards.Size = new System.Drawing.Size(163, 23);
            this.btnShowTransferredCards.TabIndex = 4;
            this.btnShowTransferredCards.Text = "ليست اموال  انتقال يافته";
            this.btnShowTransferredCards.Click += new System.EventHandler(this.btnShowTransferredCards_Click);
            // 
            // btnShowDeletedCards
            // 
            this.btnShowDeletedCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowDeletedCards.Location = new System.Drawing.Point(385, 6);
            this.btnShowDeletedCards.Name = "btnShowDeletedCards";
            this.btnShowDeletedCards.Size = new System.Drawing.Size(154, 23);
            this.btnShowDeletedCards.TabIndex = 3;
            this.btnShowDeletedCards.Text = "ليست اموال حذف شده";
            this.btnShowDeletedCards.Click += new System.EventHandler(this.btnShowDeletedCards_Click);
            // 
            // btnShowDropedCards
            // 
            this.btnShowDropedCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowDropedCards.Location = new System.Drawing.Point(545, 5);
            this.btnShowDropedCards.Name = "btnShowDropedCards";
            this.btnShowDropedCards.Size = new System.Drawing.Size(154, 23);
            this.btnShowDropedCards.TabIndex = 2;
            this.btnShowDropedCards.Text = "ليست اموال اسقاط شده";
            this.btnShowDropedCards.Click += new System.EventHandler(this.btnShowDropedCards_Click);
            // 
            // btnShowSoldCards
            // 
            this.btnShowSoldCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSoldCards.Location = new System.Drawing.Point(703, 5);
            this.btnShowSoldCards.Name = "btnShowSoldCards";
            this.btnShowSoldCards.Size = new System.Drawing.Size(154, 23);
            this.btnShowSoldCards.TabIndex = 1;
            this.btnShowSoldCards.Text = "ليست اموال فروخته شده";
            this.btnShowSoldCards.Click += new System.EventHandler(this.btnShowSoldCards_Click);
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRowNum.AppearanceCell.Options.UseFont = true;
            this.colRowNum.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRowNum.AppearanceHeader.Options.UseFont = true;
            this.colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.ToolTip = "رديف";
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 16;
            this.colRowNum.Width = 49;
            // 
            // iExcel
            // 
            this.iExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExcel.Caption = "اکسل";
            this.iExcel.Hint = "تهيه فايل اکسل از اطلاعات جدول";
            this.iExcel.Id = 21;
            this.iExcel.ImageIndex = 20;
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.E));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // UC_AST_CardsAmorByYearReport
            // 
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popSale);
            this.Controls.Add(this.popDropCard);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = " پنجره بررسي سوابق دارائي‌ها";
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "UC_AST_CardsAmorByYearReport";
            this.Size = new System.Drawing.Size(862, 500);
            this.Load += new System.EventHandler(this.AST_InitiallReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.popDropCard, 0);
            this.Controls.SetChildIndex(this.popSale, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSTCardRPTBaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmortizationYA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmortizationY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardsHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmortizationYR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCardInitiallItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlShow)).EndInit();
            this.pnlShow.ResumeLayout(false);
            this.pnlShow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.raTableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popPrintBarCode)).EndInit();
            this.popPrintBarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBarCodeDataTypeSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBarCodeDataTypeAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStop)).EndInit();
            this.pnlStop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popSale)).EndInit();
            this.popSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popDropCard)).EndInit();
            this.popDropCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlConditions)).EndInit();
            this.pnlConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnsextra)).EndInit();
            this.pnlBtnsextra.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
