/*
 * Builds the asset report screen: a filter panel, category buttons, and a grid bound to
 * AST_CardRPTBase with a card view. Toolbar, button and grid-cell click events are wired to
 * handler methods here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.Data;

using RATES.BL.AST;
using RATES.BL.Interfaces.AST;

using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_DividedCardsReport : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Every control is suspended or put in BeginInit before its properties are set, and
        /// resumed at the end, so layout runs once after setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AST_DividedCardsReport));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
            this.aSTCardRPTBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iResetForm = new DevExpress.XtraBars.BarButtonItem();
            this.iSendCard = new DevExpress.XtraBars.BarButtonItem();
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
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.raTableLayoutPanel4 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkcardcode = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.raTableLayoutPanel5 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raxGroupBox6 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.cmbExpertMonth = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.raxGroupBox4 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.txtExpertYear = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.ccSelector = new RATES.UI.ORG.Controls.ExtraCCSelector();
            this.chkASTLocation0 = new DevExpress.XtraEditors.CheckEdit();
            this.chkASTLocation1 = new DevExpress.XtraEditors.CheckEdit();
            this.PSelector = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.uC_ASTLocation2 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.uC_ASTLocation0 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.uC_ASTLocation1 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.chkPSelector = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_No = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.cmb_No = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.t2Selector = new RATES.UI.CRDT.Controls.T2Selector();
            this.chkT2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkt2BaseSelector = new DevExpress.XtraEditors.CheckEdit();
            this.chkccSelector = new DevExpress.XtraEditors.CheckEdit();
            this.t2BaseSelector = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.chkASTLocation2 = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.raTableLayoutPanel6 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raxGroupBox1 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.txtBuyYear = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.raxGroupBox5 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.cmbBuyMonth = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.raTableLayoutPanel7 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raxGroupBox2 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.txtTransferYear = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.raxGroupBox3 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.cmbTransferMonth = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.raTableLayoutPanel8 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raxGroupBox7 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.txtLastStateYear = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.raxGroupBox8 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.cmbLastStateMonth = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.pnlShow = new DevExpress.XtraEditors.PanelControl();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.pnlStop = new DevExpress.XtraEditors.PanelControl();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBtnsextra = new DevExpress.XtraEditors.PanelControl();
            this.btnShowGiftCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowTransferredCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowDeletedCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowDropedCards = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowSoldCards = new DevExpress.XtraEditors.SimpleButton();
            this.popSale = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtSaleValue = new TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            this.btn_Replace = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.rdDiviDetector = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSaleId = new DevExpress.XtraEditors.TextEdit();
            this.txtSaleNote = new DevExpress.XtraEditors.TextEdit();
            this.txtSaleDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.btnOKSale = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelSale = new DevExpress.XtraEditors.SimpleButton();
            this.extraT1Selector1 = new RATES.UI.ACC.Controls.ExtraT1Selector();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsOldCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDropValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoddsCardSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculatetypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateForCalculate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardCodeForSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCodeDouble = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnShowPreCard = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSETADSERIALSTR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0SERIALSTR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportOrImportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExportOrImportId = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIsFromDirectImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastStateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastStateNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirectImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnIndirectImport = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportKindIndexType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIMDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnIMDocId = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAccDocRH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAccDocRH = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAccDocSavabegh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAccDocSavabegh = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSellValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToT3IdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredFromDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTransferredFrom = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTransferredToDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTransferredTo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTransferDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastStateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLifeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.raTableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkcardcode.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.raTableLayoutPanel5.SuspendLayout();
            this.raxGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExpertMonth.Properties)).BeginInit();
            this.raxGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpertYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkASTLocation0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkASTLocation1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPSelector.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkT2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkt2BaseSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkccSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkASTLocation2.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.raTableLayoutPanel6.SuspendLayout();
            this.raxGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyYear.Properties)).BeginInit();
            this.raxGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuyMonth.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.raTableLayoutPanel7.SuspendLayout();
            this.raxGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransferYear.Properties)).BeginInit();
            this.raxGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferMonth.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.raTableLayoutPanel8.SuspendLayout();
            this.raxGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastStateYear.Properties)).BeginInit();
            this.raxGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLastStateMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlShow)).BeginInit();
            this.pnlShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStop)).BeginInit();
            this.pnlStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnsextra)).BeginInit();
            this.pnlBtnsextra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popSale)).BeginInit();
            this.popSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.raTableLayoutPanel3.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdDiviDetector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.raTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPreCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportOrImportId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIndirectImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIMDocId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccDocRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccDocSavabegh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransferredFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransferredTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.pnlBtnsextra);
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
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.iSendDoc,
            this.iSendCard,
            this.iExcel});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 26;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatSize = new System.Drawing.Size(373, 34);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iClose, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barSubItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            this.iSaveToXLS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iResetForm),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSendCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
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
            // iSendCard
            // 
            this.iSendCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSendCard.Caption = "ارسال کارت هاي انتخابي به اموال تکميل شده ";
            this.iSendCard.Id = 24;
            this.iSendCard.Name = "iSendCard";
            this.iSendCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSendCard_ItemClick);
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
            this.iSendDoc.Id = 23;
            this.iSendDoc.Name = "iSendDoc";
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
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(804, 3);
            this.btnSaveFormSettings.Name = "btnSaveFormSettings";
            this.btnSaveFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnSaveFormSettings.TabIndex = 8;
            this.btnSaveFormSettings.TabStop = false;
            this.btnSaveFormSettings.ToolTip = "ذخیره تنظيمات پنجره";
            this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
            // 
            // btnDeleteFormSettings
            // 
            this.btnDeleteFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFormSettings.ImageIndex = 18;
            this.btnDeleteFormSettings.ImageList = this.imageList1;
            this.btnDeleteFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(776, 3);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnDeleteFormSettings.TabIndex = 9;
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
            this.pnlTop.Controls.Add(this.raTableLayoutPanel4);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(2, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(747, 204);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.EnabledChanged += new System.EventHandler(this.pnlTop_EnabledChanged);
            // 
            // raTableLayoutPanel4
            // 
            this.raTableLayoutPanel4.ColumnCount = 1;
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
            this.raTableLayoutPanel4.RowCount = 1;
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.00722F));
            this.raTableLayoutPanel4.Size = new System.Drawing.Size(747, 204);
            this.raTableLayoutPanel4.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.3872F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.09133F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44504F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.09256F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.98387F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tableLayoutPanel1.Controls.Add(this.chkcardcode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.ccSelector, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkASTLocation0, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkASTLocation1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PSelector, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_ASTLocation2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_ASTLocation0, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_ASTLocation1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPSelector, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.t2Selector, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkT2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkt2BaseSelector, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkccSelector, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.t2BaseSelector, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkASTLocation2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 5, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.11111F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.77778F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.11111F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(741, 198);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // chkcardcode
            // 
            this.chkcardcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkcardcode.Location = new System.Drawing.Point(609, 175);
            this.chkcardcode.Name = "chkcardcode";
            this.chkcardcode.Properties.Appearance.Options.UseTextOptions = true;
            this.chkcardcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkcardcode.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkcardcode.Properties.Caption = "بدون پلاک قدیم";
            this.chkcardcode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkcardcode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkcardcode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkcardcode.Size = new System.Drawing.Size(129, 22);
            this.chkcardcode.TabIndex = 24;
            this.chkcardcode.TabStop = false;
            this.chkcardcode.ToolTip = "با انتخاب اين گزينه کل اموال بدون پلاک قدیم نمايش داده خواهد شد..";
            this.chkcardcode.CheckedChanged += new System.EventHandler(this.chkcardcode_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.raTableLayoutPanel5);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(167, 104);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(115, 65);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تاريخ بهره برداري";
            // 
            // raTableLayoutPanel5
            // 
            this.raTableLayoutPanel5.ColumnCount = 2;
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.10169F));
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.8983F));
            this.raTableLayoutPanel5.Controls.Add(this.raxGroupBox6, 0, 0);
            this.raTableLayoutPanel5.Controls.Add(this.raxGroupBox4, 1, 0);
            this.raTableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel5.Location = new System.Drawing.Point(3, 17);
            this.raTableLayoutPanel5.Name = "raTableLayoutPanel5";
            this.raTableLayoutPanel5.RowCount = 1;
            this.raTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel5.Size = new System.Drawing.Size(109, 45);
            this.raTableLayoutPanel5.TabIndex = 1;
            // 
            // raxGroupBox6
            // 
            this.raxGroupBox6.Controls.Add(this.cmbExpertMonth);
            this.raxGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox6.Location = new System.Drawing.Point(40, 3);
            this.raxGroupBox6.Name = "raxGroupBox6";
            this.raxGroupBox6.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.raxGroupBox6.Size = new System.Drawing.Size(66, 39);
            this.raxGroupBox6.TabIndex = 13;
            this.raxGroupBox6.TabStop = false;
            this.raxGroupBox6.Text = "ماه ";
            // 
            // cmbExpertMonth
            // 
            this.cmbExpertMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbExpertMonth.EditValue = "انتخاب نشده است";
            this.cmbExpertMonth.EnterMoveNextControl = true;
            this.cmbExpertMonth.Location = new System.Drawing.Point(8, 17);
            this.cmbExpertMonth.MenuManager = this.barManager_1;
            this.cmbExpertMonth.Name = "cmbExpertMonth";
            this.cmbExpertMonth.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbExpertMonth.Properties.Appearance.Options.UseFont = true;
            this.cmbExpertMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbExpertMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbExpertMonth.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbExpertMonth.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbExpertMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExpertMonth.Properties.Items.AddRange(new object[] {
            "انتخاب نشده است",
            "فروردين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر",
            "آبان",
            "آذر",
            "دي",
            "بهمن",
            "اسفند"});
            this.cmbExpertMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbExpertMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbExpertMonth.Size = new System.Drawing.Size(50, 20);
            this.cmbExpertMonth.TabIndex = 0;
            this.cmbExpertMonth.SelectedIndexChanged += new System.EventHandler(this.cmbExpertMonth_SelectedIndexChanged);
            // 
            // raxGroupBox4
            // 
            this.raxGroupBox4.Controls.Add(this.txtExpertYear);
            this.raxGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox4.Location = new System.Drawing.Point(3, 3);
            this.raxGroupBox4.Name = "raxGroupBox4";
            this.raxGroupBox4.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.raxGroupBox4.Size = new System.Drawing.Size(31, 39);
            this.raxGroupBox4.TabIndex = 14;
            this.raxGroupBox4.TabStop = false;
            this.raxGroupBox4.Text = "سال";
            // 
            // txtExpertYear
            // 
            this.txtExpertYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExpertYear.Enabled = false;
            this.txtExpertYear.EnterMoveNextControl = true;
            this.txtExpertYear.Location = new System.Drawing.Point(8, 17);
            this.txtExpertYear.MenuManager = this.barManager_1;
            this.txtExpertYear.Name = "txtExpertYear";
            this.txtExpertYear.Properties.Mask.EditMask = "\\d?\\d?";
            this.txtExpertYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtExpertYear.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExpertYear.Size = new System.Drawing.Size(15, 20);
            this.txtExpertYear.TabIndex = 0;
            // 
            // ccSelector
            // 
            this.ccSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ccSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ccSelector.Appearance.Options.UseBackColor = true;
            this.ccSelector.Appearance.Options.UseFont = true;
            this.ccSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ccSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.ccSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccSelector.LableText = "مركز هزينه";
            this.ccSelector.Location = new System.Drawing.Point(288, 104);
            this.ccSelector.MessageCode = "ORG_CC_Selector";
            this.ccSelector.Name = "ccSelector";
            this.ccSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ccSelector.Size = new System.Drawing.Size(116, 65);
            this.ccSelector.TabIndex = 19;
            this.ccSelector.SelectedItemChanged += new RATES.UI.ORG.Controls.ExtraCCSelector.SelectedItemChangedHandeler(this.ccSelector_SelectedItemChanged);
            // 
            // chkASTLocation0
            // 
            this.chkASTLocation0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkASTLocation0.Location = new System.Drawing.Point(505, 74);
            this.chkASTLocation0.Name = "chkASTLocation0";
            this.chkASTLocation0.Properties.Appearance.Options.UseTextOptions = true;
            this.chkASTLocation0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkASTLocation0.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkASTLocation0.Properties.Caption = "بدون محل";
            this.chkASTLocation0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkASTLocation0.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkASTLocation0.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkASTLocation0.Size = new System.Drawing.Size(98, 22);
            this.chkASTLocation0.TabIndex = 11;
            this.chkASTLocation0.TabStop = false;
            this.chkASTLocation0.ToolTip = "با انتخاب اين گزينه کل اموال بدون محل نمايش داده خواهد شد..";
            this.chkASTLocation0.CheckedChanged += new System.EventHandler(this.chkASTLocation0_CheckedChanged);
            // 
            // chkASTLocation1
            // 
            this.chkASTLocation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkASTLocation1.Location = new System.Drawing.Point(410, 74);
            this.chkASTLocation1.Name = "chkASTLocation1";
            this.chkASTLocation1.Properties.Appearance.Options.UseTextOptions = true;
            this.chkASTLocation1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkASTLocation1.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkASTLocation1.Properties.Caption = "بدون طبقه";
            this.chkASTLocation1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkASTLocation1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkASTLocation1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkASTLocation1.Size = new System.Drawing.Size(89, 22);
            this.chkASTLocation1.TabIndex = 10;
            this.chkASTLocation1.TabStop = false;
            this.chkASTLocation1.ToolTip = "با انتخاب اين گزينه کل اموال بدون طبقه نمايش داده خواهد شد..";
            this.chkASTLocation1.CheckedChanged += new System.EventHandler(this.chkASTLocation1_CheckedChanged);
            // 
            // PSelector
            // 
            this.PSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PSelector.Appearance.Options.UseFont = true;
            this.PSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PSelector.CodeLenPercentOfNameLen = ((byte)(100));
            this.PSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.PSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PSelector.IsSimpleControl = true;
            this.PSelector.LableText = "مسئول نگهداشت";
            this.PSelector.Location = new System.Drawing.Point(607, 1);
            this.PSelector.Margin = new System.Windows.Forms.Padding(1);
            this.PSelector.MessageCode = "انتخاب پرسنل";
            this.PSelector.Name = "PSelector";
            this.PSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PSelector.Size = new System.Drawing.Size(133, 69);
            this.PSelector.TabIndex = 1;
            this.PSelector.SelectedItemChanged += new RATES.UI.ORG.Controls.ORG_PersonnelSelector.SelectedItemChangedHandeler(this.PSelector_SelectedItemChanged);
            // 
            // uC_ASTLocation2
            // 
            this.uC_ASTLocation2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation2.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation2.Appearance.Options.UseFont = true;
            this.uC_ASTLocation2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation2.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation2.LableOFControl = "اتاق";
            this.uC_ASTLocation2.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation2.Location = new System.Drawing.Point(288, 3);
            this.uC_ASTLocation2.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation2.Name = "uC_ASTLocation2";
            this.uC_ASTLocation2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation2.Size = new System.Drawing.Size(116, 65);
            this.uC_ASTLocation2.TabIndex = 4;
            this.uC_ASTLocation2.TypeOfControlIndex = 2;
            this.uC_ASTLocation2.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation2_SelectedItemChanged);
            // 
            // uC_ASTLocation0
            // 
            this.uC_ASTLocation0.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation0.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation0.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation0.Appearance.Options.UseFont = true;
            this.uC_ASTLocation0.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation0.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation0.LableOFControl = "محل";
            this.uC_ASTLocation0.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation0.Location = new System.Drawing.Point(505, 3);
            this.uC_ASTLocation0.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation0.Name = "uC_ASTLocation0";
            this.uC_ASTLocation0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation0.Size = new System.Drawing.Size(98, 65);
            this.uC_ASTLocation0.TabIndex = 2;
            this.uC_ASTLocation0.TypeOfControlIndex = 0;
            this.uC_ASTLocation0.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation0_SelectedItemChanged);
            // 
            // uC_ASTLocation1
            // 
            this.uC_ASTLocation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation1.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation1.Appearance.Options.UseFont = true;
            this.uC_ASTLocation1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation1.LableOFControl = "طبقه";
            this.uC_ASTLocation1.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation1.Location = new System.Drawing.Point(410, 3);
            this.uC_ASTLocation1.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation1.Name = "uC_ASTLocation1";
            this.uC_ASTLocation1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation1.Size = new System.Drawing.Size(89, 65);
            this.uC_ASTLocation1.TabIndex = 3;
            this.uC_ASTLocation1.TypeOfControlIndex = 1;
            this.uC_ASTLocation1.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation1_SelectedItemChanged);
            // 
            // chkPSelector
            // 
            this.chkPSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPSelector.Location = new System.Drawing.Point(609, 74);
            this.chkPSelector.Name = "chkPSelector";
            this.chkPSelector.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPSelector.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkPSelector.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPSelector.Properties.Caption = "بدون مسئول نگهداشت";
            this.chkPSelector.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkPSelector.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkPSelector.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPSelector.Size = new System.Drawing.Size(129, 22);
            this.chkPSelector.TabIndex = 9;
            this.chkPSelector.TabStop = false;
            this.chkPSelector.ToolTip = "با انتخاب اين گزينه کل اموال بدون مسئول نگهداشت نمايش داده خواهد شد..";
            this.chkPSelector.CheckedChanged += new System.EventHandler(this.chkPSelector_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_No);
            this.groupBox1.Controls.Add(this.cmb_No);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(609, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 65);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو براساس ...";
            // 
            // txt_No
            // 
            this.txt_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_No.EnterMoveNextControl = true;
            this.txt_No.Location = new System.Drawing.Point(3, 37);
            this.txt_No.Name = "txt_No";
            this.txt_No.Properties.Mask.EditMask = "\\d+";
            this.txt_No.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_No.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_No.Size = new System.Drawing.Size(123, 20);
            this.txt_No.TabIndex = 12;
            // 
            // cmb_No
            // 
            this.cmb_No.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmb_No.EditValue = "انتخاب نشده است";
            this.cmb_No.EnterMoveNextControl = true;
            this.cmb_No.Location = new System.Drawing.Point(3, 17);
            this.cmb_No.MenuManager = this.barManager_1;
            this.cmb_No.Name = "cmb_No";
            this.cmb_No.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_No.Properties.Appearance.Options.UseFont = true;
            this.cmb_No.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_No.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmb_No.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmb_No.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmb_No.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_No.Properties.Items.AddRange(new object[] {
            "انتخاب نشده است",
            "شناسه رسيد مبدأ / تحويل مستقيم",
            "شناسه سند رسيد مبدأ / تحويل مستقيم",
            "شناسه رسيد",
            "شناسه حواله",
            "شناسه سند حواله توزيع و مصرف",
            "شناسه توليد",
            "شناسه سند ايجاد سوابق",
            "پلاک جديد عددي",
            "پلاک قديم",
            "سریال",
            "سریال ستاد",
            "شناسه سند اموال انتقال یافته",
            "شناسه سند اموال دریافت شده",
            "شرح",
            "کد کالا"});
            this.cmb_No.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_No.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_No.Size = new System.Drawing.Size(123, 20);
            this.cmb_No.TabIndex = 0;
            this.cmb_No.SelectedIndexChanged += new System.EventHandler(this.cmb_No_SelectedIndexChanged);
            // 
            // t2Selector
            // 
            this.t2Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2Selector.Appearance.Options.UseFont = true;
            this.t2Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2Selector.CodeLenPercentOfNameLen = ((byte)(0));
            this.t2Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2Selector.IsSimpleControl = true;
            this.t2Selector.LableText = "تفصيل 2 (كد اعتبار)ا";
            this.t2Selector.Location = new System.Drawing.Point(505, 104);
            this.t2Selector.MessageCode = "انتخاب تفصيل 2";
            this.t2Selector.Name = "t2Selector";
            this.t2Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2Selector.Size = new System.Drawing.Size(98, 65);
            this.t2Selector.T3Id = 0;
            this.t2Selector.TabIndex = 14;
            this.t2Selector.WhitZeros = true;
            this.t2Selector.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2Selector.SelectedItemChangedHandeler(this.t2Selector_SelectedItemChanged);
            // 
            // chkT2
            // 
            this.chkT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkT2.Location = new System.Drawing.Point(505, 175);
            this.chkT2.Name = "chkT2";
            this.chkT2.Properties.Appearance.Options.UseTextOptions = true;
            this.chkT2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkT2.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkT2.Properties.Caption = "بدون تفصيل 2";
            this.chkT2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkT2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkT2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkT2.Size = new System.Drawing.Size(98, 22);
            this.chkT2.TabIndex = 15;
            this.chkT2.TabStop = false;
            this.chkT2.ToolTip = "با انتخاب اين گزينه کل اموال بدون تفصيل 2 نمايش داده خواهد شد..";
            this.chkT2.CheckedChanged += new System.EventHandler(this.chkT2_CheckedChanged);
            // 
            // chkt2BaseSelector
            // 
            this.chkt2BaseSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkt2BaseSelector.Location = new System.Drawing.Point(410, 175);
            this.chkt2BaseSelector.Name = "chkt2BaseSelector";
            this.chkt2BaseSelector.Properties.Appearance.Options.UseTextOptions = true;
            this.chkt2BaseSelector.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkt2BaseSelector.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkt2BaseSelector.Properties.Caption = "بدون منبع";
            this.chkt2BaseSelector.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkt2BaseSelector.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkt2BaseSelector.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkt2BaseSelector.Size = new System.Drawing.Size(89, 22);
            this.chkt2BaseSelector.TabIndex = 16;
            this.chkt2BaseSelector.TabStop = false;
            this.chkt2BaseSelector.ToolTip = "با انتخاب اين گزينه کل اموال بدون منبع نمايش داده خواهد شد..";
            this.chkt2BaseSelector.CheckedChanged += new System.EventHandler(this.chkt2BaseSelector_CheckedChanged);
            // 
            // chkccSelector
            // 
            this.chkccSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkccSelector.Location = new System.Drawing.Point(288, 175);
            this.chkccSelector.Name = "chkccSelector";
            this.chkccSelector.Properties.Appearance.Options.UseTextOptions = true;
            this.chkccSelector.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkccSelector.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkccSelector.Properties.Caption = "بدون مرکز هزينه";
            this.chkccSelector.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkccSelector.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkccSelector.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkccSelector.Size = new System.Drawing.Size(116, 22);
            this.chkccSelector.TabIndex = 17;
            this.chkccSelector.TabStop = false;
            this.chkccSelector.ToolTip = "با انتخاب اين گزينه کل اموال بدون مرکز هزينه نمايش داده خواهد شد..";
            this.chkccSelector.CheckedChanged += new System.EventHandler(this.chkccSelector_CheckedChanged);
            // 
            // t2BaseSelector
            // 
            this.t2BaseSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BaseSelector.Appearance.Options.UseFont = true;
            this.t2BaseSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BaseSelector.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BaseSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BaseSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BaseSelector.DropDownRows = 7;
            this.t2BaseSelector.IsSimpleControl = true;
            this.t2BaseSelector.LableText = "منبع";
            this.t2BaseSelector.Location = new System.Drawing.Point(410, 104);
            this.t2BaseSelector.MessageCode = "انتخاب تفصيل 2";
            this.t2BaseSelector.Name = "t2BaseSelector";
            this.t2BaseSelector.PopUpWith = 250;
            this.t2BaseSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BaseSelector.Size = new System.Drawing.Size(89, 65);
            this.t2BaseSelector.TabIndex = 18;
            this.t2BaseSelector.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.t2BaseSelector_SelectedItemChanged);
            // 
            // chkASTLocation2
            // 
            this.chkASTLocation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkASTLocation2.Location = new System.Drawing.Point(288, 74);
            this.chkASTLocation2.Name = "chkASTLocation2";
            this.chkASTLocation2.Properties.Appearance.Options.UseTextOptions = true;
            this.chkASTLocation2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkASTLocation2.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkASTLocation2.Properties.Caption = "بدون اتاق";
            this.chkASTLocation2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkASTLocation2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkASTLocation2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkASTLocation2.Size = new System.Drawing.Size(116, 22);
            this.chkASTLocation2.TabIndex = 12;
            this.chkASTLocation2.TabStop = false;
            this.chkASTLocation2.ToolTip = "با انتخاب اين گزينه کل اموال بدون اتاق نمايش داده خواهد شد..";
            this.chkASTLocation2.CheckedChanged += new System.EventHandler(this.chkASTLocation2_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.raTableLayoutPanel6);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(167, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(115, 65);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تاريخ خريد";
            // 
            // raTableLayoutPanel6
            // 
            this.raTableLayoutPanel6.ColumnCount = 2;
            this.raTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.79661F));
            this.raTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.20339F));
            this.raTableLayoutPanel6.Controls.Add(this.raxGroupBox1, 1, 0);
            this.raTableLayoutPanel6.Controls.Add(this.raxGroupBox5, 0, 0);
            this.raTableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel6.Location = new System.Drawing.Point(3, 17);
            this.raTableLayoutPanel6.Name = "raTableLayoutPanel6";
            this.raTableLayoutPanel6.RowCount = 1;
            this.raTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel6.Size = new System.Drawing.Size(109, 45);
            this.raTableLayoutPanel6.TabIndex = 1;
            // 
            // raxGroupBox1
            // 
            this.raxGroupBox1.Controls.Add(this.txtBuyYear);
            this.raxGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.raxGroupBox1.Name = "raxGroupBox1";
            this.raxGroupBox1.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.raxGroupBox1.Size = new System.Drawing.Size(30, 39);
            this.raxGroupBox1.TabIndex = 14;
            this.raxGroupBox1.TabStop = false;
            this.raxGroupBox1.Text = "سال";
            // 
            // txtBuyYear
            // 
            this.txtBuyYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuyYear.Enabled = false;
            this.txtBuyYear.EnterMoveNextControl = true;
            this.txtBuyYear.Location = new System.Drawing.Point(8, 17);
            this.txtBuyYear.MenuManager = this.barManager_1;
            this.txtBuyYear.Name = "txtBuyYear";
            this.txtBuyYear.Properties.Mask.EditMask = "\\d?\\d?";
            this.txtBuyYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtBuyYear.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBuyYear.Size = new System.Drawing.Size(14, 20);
            this.txtBuyYear.TabIndex = 0;
            // 
            // raxGroupBox5
            // 
            this.raxGroupBox5.Controls.Add(this.cmbBuyMonth);
            this.raxGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox5.Location = new System.Drawing.Point(39, 3);
            this.raxGroupBox5.Name = "raxGroupBox5";
            this.raxGroupBox5.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.raxGroupBox5.Size = new System.Drawing.Size(67, 39);
            this.raxGroupBox5.TabIndex = 13;
            this.raxGroupBox5.TabStop = false;
            this.raxGroupBox5.Text = "ماه ";
            // 
            // cmbBuyMonth
            // 
            this.cmbBuyMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBuyMonth.EditValue = "انتخاب نشده است";
            this.cmbBuyMonth.EnterMoveNextControl = true;
            this.cmbBuyMonth.Location = new System.Drawing.Point(8, 17);
            this.cmbBuyMonth.MenuManager = this.barManager_1;
            this.cmbBuyMonth.Name = "cmbBuyMonth";
            this.cmbBuyMonth.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBuyMonth.Properties.Appearance.Options.UseFont = true;
            this.cmbBuyMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbBuyMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbBuyMonth.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbBuyMonth.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbBuyMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBuyMonth.Properties.Items.AddRange(new object[] {
            "انتخاب نشده است",
            "فروردين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر",
            "آبان",
            "آذر",
            "دي",
            "بهمن",
            "اسفند"});
            this.cmbBuyMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbBuyMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBuyMonth.Size = new System.Drawing.Size(51, 20);
            this.cmbBuyMonth.TabIndex = 0;
            this.cmbBuyMonth.SelectedIndexChanged += new System.EventHandler(this.cmbBuyMonth_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.raTableLayoutPanel7);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(158, 65);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تاريخ انتقال";
            // 
            // raTableLayoutPanel7
            // 
            this.raTableLayoutPanel7.ColumnCount = 2;
            this.raTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.79661F));
            this.raTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.20339F));
            this.raTableLayoutPanel7.Controls.Add(this.raxGroupBox2, 1, 0);
            this.raTableLayoutPanel7.Controls.Add(this.raxGroupBox3, 0, 0);
            this.raTableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel7.Location = new System.Drawing.Point(3, 17);
            this.raTableLayoutPanel7.Name = "raTableLayoutPanel7";
            this.raTableLayoutPanel7.RowCount = 1;
            this.raTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel7.Size = new System.Drawing.Size(152, 45);
            this.raTableLayoutPanel7.TabIndex = 1;
            // 
            // raxGroupBox2
            // 
            this.raxGroupBox2.Controls.Add(this.txtTransferYear);
            this.raxGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.raxGroupBox2.Name = "raxGroupBox2";
            this.raxGroupBox2.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.raxGroupBox2.Size = new System.Drawing.Size(43, 39);
            this.raxGroupBox2.TabIndex = 14;
            this.raxGroupBox2.TabStop = false;
            this.raxGroupBox2.Text = "سال";
            // 
            // txtTransferYear
            // 
            this.txtTransferYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransferYear.Enabled = false;
            this.txtTransferYear.EnterMoveNextControl = true;
            this.txtTransferYear.Location = new System.Drawing.Point(8, 17);
            this.txtTransferYear.MenuManager = this.barManager_1;
            this.txtTransferYear.Name = "txtTransferYear";
            this.txtTransferYear.Properties.Mask.EditMask = "\\d?\\d?";
            this.txtTransferYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtTransferYear.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTransferYear.Size = new System.Drawing.Size(27, 20);
            this.txtTransferYear.TabIndex = 0;
            // 
            // raxGroupBox3
            // 
            this.raxGroupBox3.Controls.Add(this.cmbTransferMonth);
            this.raxGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox3.Location = new System.Drawing.Point(52, 3);
            this.raxGroupBox3.Name = "raxGroupBox3";
            this.raxGroupBox3.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.raxGroupBox3.Size = new System.Drawing.Size(97, 39);
            this.raxGroupBox3.TabIndex = 13;
            this.raxGroupBox3.TabStop = false;
            this.raxGroupBox3.Text = "ماه ";
            // 
            // cmbTransferMonth
            // 
            this.cmbTransferMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTransferMonth.EditValue = "انتخاب نشده است";
            this.cmbTransferMonth.EnterMoveNextControl = true;
            this.cmbTransferMonth.Location = new System.Drawing.Point(8, 17);
            this.cmbTransferMonth.MenuManager = this.barManager_1;
            this.cmbTransferMonth.Name = "cmbTransferMonth";
            this.cmbTransferMonth.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTransferMonth.Properties.Appearance.Options.UseFont = true;
            this.cmbTransferMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTransferMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTransferMonth.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbTransferMonth.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTransferMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTransferMonth.Properties.Items.AddRange(new object[] {
            "انتخاب نشده است",
            "فروردين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر",
            "آبان",
            "آذر",
            "دي",
            "بهمن",
            "اسفند"});
            this.cmbTransferMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbTransferMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTransferMonth.Size = new System.Drawing.Size(81, 20);
            this.cmbTransferMonth.TabIndex = 0;
            this.cmbTransferMonth.SelectedIndexChanged += new System.EventHandler(this.cmbTransferMonth_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.raTableLayoutPanel8);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 104);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(158, 65);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "تاريخ آخرین وضعیت";
            // 
            // raTableLayoutPanel8
            // 
            this.raTableLayoutPanel8.ColumnCount = 2;
            this.raTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.79661F));
            this.raTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.20339F));
            this.raTableLayoutPanel8.Controls.Add(this.raxGroupBox7, 1, 0);
            this.raTableLayoutPanel8.Controls.Add(this.raxGroupBox8, 0, 0);
            this.raTableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel8.Location = new System.Drawing.Point(3, 17);
            this.raTableLayoutPanel8.Name = "raTableLayoutPanel8";
            this.raTableLayoutPanel8.RowCount = 1;
            this.raTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel8.Size = new System.Drawing.Size(152, 45);
            this.raTableLayoutPanel8.TabIndex = 1;
            // 
            // raxGroupBox7
            // 
            this.raxGroupBox7.Controls.Add(this.txtLastStateYear);
            this.raxGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox7.Location = new System.Drawing.Point(3, 3);
            this.raxGroupBox7.Name = "raxGroupBox7";
            this.raxGroupBox7.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.raxGroupBox7.Size = new System.Drawing.Size(43, 39);
            this.raxGroupBox7.TabIndex = 14;
            this.raxGroupBox7.TabStop = false;
            this.raxGroupBox7.Text = "سال";
            // 
            // txtLastStateYear
            // 
            this.txtLastStateYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastStateYear.Enabled = false;
            this.txtLastStateYear.EnterMoveNextControl = true;
            this.txtLastStateYear.Location = new System.Drawing.Point(8, 17);
            this.txtLastStateYear.MenuManager = this.barManager_1;
            this.txtLastStateYear.Name = "txtLastStateYear";
            this.txtLastStateYear.Properties.Mask.EditMask = "\\d?\\d?";
            this.txtLastStateYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtLastStateYear.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLastStateYear.Size = new System.Drawing.Size(27, 20);
            this.txtLastStateYear.TabIndex = 0;
            // 
            // raxGroupBox8
            // 
            this.raxGroupBox8.Controls.Add(this.cmbLastStateMonth);
            this.raxGroupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox8.Location = new System.Drawing.Point(52, 3);
            this.raxGroupBox8.Name = "raxGroupBox8";
            this.raxGroupBox8.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.raxGroupBox8.Size = new System.Drawing.Size(97, 39);
            this.raxGroupBox8.TabIndex = 13;
            this.raxGroupBox8.TabStop = false;
            this.raxGroupBox8.Text = "ماه ";
            // 
            // cmbLastStateMonth
            // 
            this.cmbLastStateMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLastStateMonth.EditValue = "انتخاب نشده است";
            this.cmbLastStateMonth.EnterMoveNextControl = true;
            this.cmbLastStateMonth.Location = new System.Drawing.Point(8, 17);
            this.cmbLastStateMonth.MenuManager = this.barManager_1;
            this.cmbLastStateMonth.Name = "cmbLastStateMonth";
            this.cmbLastStateMonth.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLastStateMonth.Properties.Appearance.Options.UseFont = true;
            this.cmbLastStateMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLastStateMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLastStateMonth.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbLastStateMonth.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLastStateMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLastStateMonth.Properties.Items.AddRange(new object[] {
            "انتخاب نشده است",
            "فروردين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر",
            "آبان",
            "آذر",
            "دي",
            "بهمن",
            "اسفند"});
            this.cmbLastStateMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbLastStateMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLastStateMonth.Size = new System.Drawing.Size(81, 20);
            this.cmbLastStateMonth.TabIndex = 0;
            this.cmbLastStateMonth.SelectedIndexChanged += new System.EventHandler(this.cmbLastStateMonth_SelectedIndexChanged);
            // 
            // pnlShow
            // 
            this.pnlShow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlShow.Controls.Add(this.btnShow);
            this.pnlShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlShow.Location = new System.Drawing.Point(800, 2);
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Padding = new System.Windows.Forms.Padding(0, 19, 5, 19);
            this.pnlShow.Size = new System.Drawing.Size(60, 204);
            this.pnlShow.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Appearance.Options.UseTextOptions = true;
            this.btnShow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnShow.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShow.Location = new System.Drawing.Point(0, 19);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(55, 70);
            toolTipTitleItem9.Text = "نمايش اطلاعات:";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "نتيجه بر اساس انتخاب طبقه، گروه اصلي و گروه فرعي ارائه خواهد شد.\r\nدر صورت تمايل به نمایش تمام اطلاعات، طبقه را انتخاب " +
                "نکنيد.\r\n--  براي نمايش تمام اطلاعات يک گروه اصلي، گروه فرعي را انتخاب نکنيد.";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem6);
            this.btnShow.SuperTip = superToolTip5;
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "نمايش";
            this.btnShow.ToolTipController = this.toolTipController1;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.toolTipController1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.AppearanceTitle.Options.UseTextOptions = true;
            this.toolTipController1.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.panelControl4.Size = new System.Drawing.Size(862, 208);
            this.panelControl4.TabIndex = 4;
            // 
            // pnlStop
            // 
            this.pnlStop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStop.Controls.Add(this.btnStop);
            this.pnlStop.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlStop.Location = new System.Drawing.Point(749, 2);
            this.pnlStop.Name = "pnlStop";
            this.pnlStop.Padding = new System.Windows.Forms.Padding(0, 19, 3, 19);
            this.pnlStop.Size = new System.Drawing.Size(51, 204);
            this.pnlStop.TabIndex = 2;
            this.pnlStop.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Appearance.Options.UseTextOptions = true;
            this.btnStop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnStop.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnStop.Location = new System.Drawing.Point(0, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(48, 70);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "توقف";
            this.btnStop.ToolTip = "انصراف از دریافت اطلاعات و مشاهده اطلاعات دريافت شده";
            this.btnStop.ToolTipController = this.toolTipController1;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // pnlBtnsextra
            // 
            this.pnlBtnsextra.Controls.Add(this.btnShowGiftCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowTransferredCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowDeletedCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowDropedCards);
            this.pnlBtnsextra.Controls.Add(this.btnShowSoldCards);
            this.pnlBtnsextra.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBtnsextra.Location = new System.Drawing.Point(0, 208);
            this.pnlBtnsextra.Name = "pnlBtnsextra";
            this.pnlBtnsextra.Size = new System.Drawing.Size(862, 37);
            this.pnlBtnsextra.TabIndex = 6;
            // 
            // btnShowGiftCards
            // 
            this.btnShowGiftCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowGiftCards.Location = new System.Drawing.Point(46, 6);
            this.btnShowGiftCards.Name = "btnShowGiftCards";
            this.btnShowGiftCards.Size = new System.Drawing.Size(159, 23);
            this.btnShowGiftCards.TabIndex = 5;
            this.btnShowGiftCards.Text = "ليست اموال اهدا شده";
            this.btnShowGiftCards.Click += new System.EventHandler(this.btnShowGiftCards_Click);
            // 
            // btnShowTransferredCards
            // 
            this.btnShowTransferredCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowTransferredCards.Location = new System.Drawing.Point(210, 6);
            this.btnShowTransferredCards.Name = "btnShowTransferredCards";
            this.btnShowTransferredCards.Size = new System.Drawing.Size(168, 23);
            this.btnShowTransferredCards.TabIndex = 4;
            this.btnShowTransferredCards.Text = "ليست اموال انتقال يافته";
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
            // popSale
            // 
            this.popSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popSale.Controls.Add(this.panelControl3);
            this.popSale.Controls.Add(this.panelControl2);
            this.popSale.Location = new System.Drawing.Point(414, 31);
            this.popSale.Name = "popSale";
            this.popSale.Size = new System.Drawing.Size(405, 236);
            this.popSale.TabIndex = 16;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.raTableLayoutPanel3);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(405, 159);
            this.panelControl3.TabIndex = 0;
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.ColumnCount = 2;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.70588F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.29412F));
            this.raTableLayoutPanel3.Controls.Add(this.raTableLayoutPanel1, 1, 1);
            this.raTableLayoutPanel3.Controls.Add(this.rdDiviDetector, 1, 4);
            this.raTableLayoutPanel3.Controls.Add(this.labelControl1, 0, 4);
            this.raTableLayoutPanel3.Controls.Add(this.labelControl2, 0, 0);
            this.raTableLayoutPanel3.Controls.Add(this.txtSaleId, 1, 0);
            this.raTableLayoutPanel3.Controls.Add(this.txtSaleNote, 1, 3);
            this.raTableLayoutPanel3.Controls.Add(this.txtSaleDate, 1, 2);
            this.raTableLayoutPanel3.Controls.Add(this.labelControl3, 0, 1);
            this.raTableLayoutPanel3.Controls.Add(this.labelControl4, 0, 3);
            this.raTableLayoutPanel3.Controls.Add(this.labelControl18, 0, 2);
            this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 5;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.06452F));
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.58064F));
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.41936F));
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.83439F));
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.92994F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(401, 155);
            this.raTableLayoutPanel3.TabIndex = 8;
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 2;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 88.57143F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.42857F));
            this.raTableLayoutPanel1.Controls.Add(this.txtSaleValue, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.btn_Replace, 1, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(3, 31);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 1;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(296, 29);
            this.raTableLayoutPanel1.TabIndex = 2;
            // 
            // txtSaleValue
            // 
            this.txtSaleValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleValue.EnterMoveNextControl = true;
            this.txtSaleValue.Location = new System.Drawing.Point(37, 3);
            this.txtSaleValue.Name = "txtSaleValue";
            this.txtSaleValue.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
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
            this.txtSaleValue.Size = new System.Drawing.Size(256, 21);
            this.txtSaleValue.TabIndex = 3;
            // 
            // btn_Replace
            // 
            this.btn_Replace.Location = new System.Drawing.Point(3, 3);
            this.btn_Replace.Name = "btn_Replace";
            this.btn_Replace.Size = new System.Drawing.Size(28, 23);
            this.btn_Replace.TabIndex = 4;
            // 
            // rdDiviDetector
            // 
            this.rdDiviDetector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdDiviDetector.EditValue = 0;
            this.rdDiviDetector.Location = new System.Drawing.Point(3, 120);
            this.rdDiviDetector.Name = "rdDiviDetector";
            this.rdDiviDetector.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdDiviDetector.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.rdDiviDetector.Properties.Appearance.Options.UseBackColor = true;
            this.rdDiviDetector.Properties.Appearance.Options.UseFont = true;
            this.rdDiviDetector.Properties.Appearance.Options.UseTextOptions = true;
            this.rdDiviDetector.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdDiviDetector.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdDiviDetector.Properties.Columns = 3;
            this.rdDiviDetector.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdDiviDetector.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "برابر"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "ارزش دفتري"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "بهاي تمام شده")});
            this.rdDiviDetector.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdDiviDetector.Size = new System.Drawing.Size(296, 32);
            this.rdDiviDetector.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(305, 120);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "شاخص تسهيم:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(305, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "شناسه\u200C\u200Cي توليد:";
            // 
            // txtSaleId
            // 
            this.txtSaleId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleId.Location = new System.Drawing.Point(3, 3);
            this.txtSaleId.Name = "txtSaleId";
            this.txtSaleId.Properties.ReadOnly = true;
            this.txtSaleId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleId.Size = new System.Drawing.Size(296, 20);
            this.txtSaleId.TabIndex = 1;
            // 
            // txtSaleNote
            // 
            this.txtSaleNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleNote.EnterMoveNextControl = true;
            this.txtSaleNote.Location = new System.Drawing.Point(3, 93);
            this.txtSaleNote.Name = "txtSaleNote";
            this.txtSaleNote.Properties.MaxLength = 50;
            this.txtSaleNote.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleNote.Size = new System.Drawing.Size(296, 20);
            this.txtSaleNote.TabIndex = 7;
            // 
            // txtSaleDate
            // 
            this.txtSaleDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleDate.EditValue = "";
            this.txtSaleDate.EnterMoveNextControl = true;
            this.txtSaleDate.Location = new System.Drawing.Point(3, 66);
            this.txtSaleDate.Name = "txtSaleDate";
            this.txtSaleDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtSaleDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaleDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaleDate.Size = new System.Drawing.Size(296, 20);
            this.txtSaleDate.TabIndex = 5;
            this.txtSaleDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(305, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "مبلغ فروش:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(305, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "مجوز فروش:";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl18.Location = new System.Drawing.Point(305, 66);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(72, 13);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "تاريخ فروش:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.raTableLayoutPanel2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 159);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(405, 77);
            this.panelControl2.TabIndex = 1;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 3;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.52238F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.47761F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 294F));
            this.raTableLayoutPanel2.Controls.Add(this.btnOKSale, 1, 0);
            this.raTableLayoutPanel2.Controls.Add(this.btnCancelSale, 2, 0);
            this.raTableLayoutPanel2.Controls.Add(this.extraT1Selector1, 0, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(401, 73);
            this.raTableLayoutPanel2.TabIndex = 3;
            // 
            // btnOKSale
            // 
            this.btnOKSale.Location = new System.Drawing.Point(298, 3);
            this.btnOKSale.Name = "btnOKSale";
            this.btnOKSale.Size = new System.Drawing.Size(20, 23);
            this.btnOKSale.TabIndex = 0;
            // 
            // btnCancelSale
            // 
            this.btnCancelSale.Location = new System.Drawing.Point(217, 3);
            this.btnCancelSale.Name = "btnCancelSale";
            this.btnCancelSale.Size = new System.Drawing.Size(75, 23);
            this.btnCancelSale.TabIndex = 1;
            // 
            // extraT1Selector1
            // 
            this.extraT1Selector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraT1Selector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraT1Selector1.LableText = "تفصيل 1";
            this.extraT1Selector1.Location = new System.Drawing.Point(324, 3);
            this.extraT1Selector1.MessageCode = "انتخاب تفصيل يک";
            this.extraT1Selector1.Name = "extraT1Selector1";
            this.extraT1Selector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraT1Selector1.Size = new System.Drawing.Size(74, 60);
            this.extraT1Selector1.TabIndex = 2;
            // 
            // grd
            // 
            this.grd.DataSource = this.aSTCardRPTBaseBindingSource;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 245);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnIndirectImport,
            this.btnExportOrImportId,
            this.btnAccDocSavabegh,
            this.btnIMDocId,
            this.btnAccDocRH,
            this.btnShowPreCard,
            this.btnTransferredFrom,
            this.btnTransferredTo});
            this.grd.Size = new System.Drawing.Size(862, 191);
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
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.HeaderPanel.Options.UseFont = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.BestFitMaxRowCount = 100;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colT2MName,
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
            this.colLastStateNote,
            this.colIndirectImport,
            this.colT2Id,
            this.colFinalization,
            this.colImportKindIndexType,
            this.colIMDocId,
            this.colAccDocRH,
            this.colAccDocSavabegh,
            this.colSellValue,
            this.colToT3IdCode,
            this.colToT3Name,
            this.colOrgCardId,
            this.colTransferredFromDocId,
            this.colTransferredToDocId,
            this.colTransferDate,
            this.colLastStateDate,
            this.colLifeTime,
            this.colRevaluationValue,
            this.colRowNum});
            this.grv.CustomizationFormBounds = new System.Drawing.Rectangle(302, 106, 208, 566);
            this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Serial", this.colSerial, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Buy", this.colBuy, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealTimeEndValue", this.colRealTimeEndValue, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amortization", this.colAmortization, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RecordPrice", this.colRecordPrice, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "{0:n0}")});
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
            // colSerial
            // 
            this.colSerial.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSerial.AppearanceCell.Options.UseFont = true;
            this.colSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSerial.Caption = "سريال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.AllowEdit = false;
            this.colSerial.OptionsColumn.ReadOnly = true;
            this.colSerial.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSerial.Width = 39;
            // 
            // colRecordPrice
            // 
            this.colRecordPrice.Caption = "ارزش دفتري";
            this.colRecordPrice.DisplayFormat.FormatString = "###,###.##";
            this.colRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecordPrice.FieldName = "RecordPrice";
            this.colRecordPrice.Name = "colRecordPrice";
            this.colRecordPrice.OptionsColumn.AllowEdit = false;
            this.colRecordPrice.OptionsColumn.ReadOnly = true;
            this.colRecordPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRecordPrice.Visible = true;
            this.colRecordPrice.VisibleIndex = 0;
            this.colRecordPrice.Width = 91;
            // 
            // colAmortization
            // 
            this.colAmortization.Caption = "استهلاك انباشته";
            this.colAmortization.DisplayFormat.FormatString = "###,###.##";
            this.colAmortization.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmortization.FieldName = "Amortization";
            this.colAmortization.Name = "colAmortization";
            this.colAmortization.OptionsColumn.AllowEdit = false;
            this.colAmortization.OptionsColumn.ReadOnly = true;
            this.colAmortization.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmortization.Visible = true;
            this.colAmortization.VisibleIndex = 2;
            this.colAmortization.Width = 65;
            // 
            // colStarterDate
            // 
            this.colStarterDate.Caption = "تاريخ بهره برداري";
            this.colStarterDate.DisplayFormat.FormatString = "###,###.##";
            this.colStarterDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStarterDate.FieldName = "StartDateOrExpertDateStr";
            this.colStarterDate.Name = "colStarterDate";
            this.colStarterDate.OptionsColumn.AllowEdit = false;
            this.colStarterDate.OptionsColumn.ReadOnly = true;
            this.colStarterDate.Width = 109;
            // 
            // colRealTimeEndValue
            // 
            this.colRealTimeEndValue.Caption = "بهاي تمام شده / كارشناسي";
            this.colRealTimeEndValue.DisplayFormat.FormatString = "###,###.##";
            this.colRealTimeEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
            this.colRealTimeEndValue.Name = "colRealTimeEndValue";
            this.colRealTimeEndValue.OptionsColumn.AllowEdit = false;
            this.colRealTimeEndValue.OptionsColumn.ReadOnly = true;
            this.colRealTimeEndValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeEndValue.Visible = true;
            this.colRealTimeEndValue.VisibleIndex = 3;
            this.colRealTimeEndValue.Width = 107;
            // 
            // colGoods2
            // 
            this.colGoods2.AppearanceCell.Options.UseTextOptions = true;
            this.colGoods2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoods2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoods2.Caption = "شرح";
            this.colGoods2.FieldName = "GoodsName";
            this.colGoods2.Name = "colGoods2";
            this.colGoods2.OptionsColumn.AllowEdit = false;
            this.colGoods2.OptionsColumn.ReadOnly = true;
            this.colGoods2.Width = 62;
            // 
            // colCardCode
            // 
            this.colCardCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCardCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCardCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCardCode.Caption = "پلاك قديم";
            this.colCardCode.FieldName = "CardCode";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.OptionsColumn.AllowEdit = false;
            this.colCardCode.OptionsColumn.ReadOnly = true;
            this.colCardCode.Width = 78;
            // 
            // colNewCardCode
            // 
            this.colNewCardCode.AppearanceCell.Options.UseTextOptions = true;
            this.colNewCardCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNewCardCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colNewCardCode.Caption = "پلاك جديد";
            this.colNewCardCode.FieldName = "NewCardCode";
            this.colNewCardCode.Name = "colNewCardCode";
            this.colNewCardCode.OptionsColumn.AllowEdit = false;
            this.colNewCardCode.OptionsColumn.ReadOnly = true;
            this.colNewCardCode.Width = 103;
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.AllowEdit = false;
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colHolderName
            // 
            this.colHolderName.AppearanceCell.Options.UseTextOptions = true;
            this.colHolderName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHolderName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colHolderName.Caption = "مسئول نگهداشت";
            this.colHolderName.FieldName = "HolderName";
            this.colHolderName.Name = "colHolderName";
            this.colHolderName.OptionsColumn.AllowEdit = false;
            this.colHolderName.OptionsColumn.ReadOnly = true;
            // 
            // colCCName
            // 
            this.colCCName.AppearanceCell.Options.UseTextOptions = true;
            this.colCCName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCCName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCName.Caption = "مرکز هزينه";
            this.colCCName.FieldName = "CCName";
            this.colCCName.Name = "colCCName";
            this.colCCName.OptionsColumn.AllowEdit = false;
            this.colCCName.OptionsColumn.ReadOnly = true;
            // 
            // colL0
            // 
            this.colL0.AppearanceCell.Options.UseTextOptions = true;
            this.colL0.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colL0.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colL0.Caption = "محل";
            this.colL0.FieldName = "L0Name";
            this.colL0.Name = "colL0";
            this.colL0.OptionsColumn.AllowEdit = false;
            this.colL0.OptionsColumn.ReadOnly = true;
            // 
            // colL1
            // 
            this.colL1.AppearanceCell.Options.UseTextOptions = true;
            this.colL1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colL1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colL1.Caption = "طبقه";
            this.colL1.FieldName = "L1Name";
            this.colL1.Name = "colL1";
            this.colL1.OptionsColumn.AllowEdit = false;
            this.colL1.OptionsColumn.ReadOnly = true;
            // 
            // colL2
            // 
            this.colL2.AppearanceCell.Options.UseTextOptions = true;
            this.colL2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colL2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colL2.Caption = "اتاق";
            this.colL2.FieldName = "L2Name";
            this.colL2.Name = "colL2";
            this.colL2.OptionsColumn.AllowEdit = false;
            this.colL2.OptionsColumn.ReadOnly = true;
            // 
            // colVarData01
            // 
            this.colVarData01.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData01.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData01.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData01.Caption = "01 مشخصه";
            this.colVarData01.FieldName = "VarData01";
            this.colVarData01.Name = "colVarData01";
            this.colVarData01.OptionsColumn.AllowEdit = false;
            this.colVarData01.OptionsColumn.ReadOnly = true;
            // 
            // colVarData02
            // 
            this.colVarData02.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData02.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData02.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData02.Caption = "02 مشخصه";
            this.colVarData02.FieldName = "VarData02";
            this.colVarData02.Name = "colVarData02";
            this.colVarData02.OptionsColumn.AllowEdit = false;
            this.colVarData02.OptionsColumn.ReadOnly = true;
            // 
            // colVarData03
            // 
            this.colVarData03.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData03.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData03.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData03.Caption = "03 مشخصه";
            this.colVarData03.FieldName = "VarData03";
            this.colVarData03.Name = "colVarData03";
            this.colVarData03.OptionsColumn.AllowEdit = false;
            this.colVarData03.OptionsColumn.ReadOnly = true;
            // 
            // colVarData04
            // 
            this.colVarData04.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData04.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData04.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData04.Caption = "04 مشخصه";
            this.colVarData04.FieldName = "VarData04";
            this.colVarData04.Name = "colVarData04";
            this.colVarData04.OptionsColumn.AllowEdit = false;
            this.colVarData04.OptionsColumn.ReadOnly = true;
            // 
            // colVarData05
            // 
            this.colVarData05.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData05.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData05.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData05.Caption = "05 مشخصه";
            this.colVarData05.FieldName = "VarData05";
            this.colVarData05.Name = "colVarData05";
            this.colVarData05.OptionsColumn.AllowEdit = false;
            this.colVarData05.OptionsColumn.ReadOnly = true;
            // 
            // colVarData06
            // 
            this.colVarData06.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData06.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData06.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData06.Caption = "06 مشخصه";
            this.colVarData06.FieldName = "VarData06";
            this.colVarData06.Name = "colVarData06";
            this.colVarData06.OptionsColumn.AllowEdit = false;
            this.colVarData06.OptionsColumn.ReadOnly = true;
            // 
            // colVarData07
            // 
            this.colVarData07.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData07.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData07.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData07.Caption = "07 مشخصه";
            this.colVarData07.FieldName = "VarData07";
            this.colVarData07.Name = "colVarData07";
            this.colVarData07.OptionsColumn.AllowEdit = false;
            this.colVarData07.OptionsColumn.ReadOnly = true;
            // 
            // colVarData08
            // 
            this.colVarData08.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData08.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData08.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData08.Caption = "08 مشخصه";
            this.colVarData08.FieldName = "VarData08";
            this.colVarData08.Name = "colVarData08";
            this.colVarData08.OptionsColumn.AllowEdit = false;
            this.colVarData08.OptionsColumn.ReadOnly = true;
            // 
            // colVarData09
            // 
            this.colVarData09.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData09.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData09.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData09.Caption = "09 مشخصه";
            this.colVarData09.FieldName = "VarData09";
            this.colVarData09.Name = "colVarData09";
            this.colVarData09.OptionsColumn.AllowEdit = false;
            this.colVarData09.OptionsColumn.ReadOnly = true;
            // 
            // colVarData10
            // 
            this.colVarData10.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData10.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData10.Caption = "10 مشخصه";
            this.colVarData10.FieldName = "VarData10";
            this.colVarData10.Name = "colVarData10";
            this.colVarData10.OptionsColumn.AllowEdit = false;
            this.colVarData10.OptionsColumn.ReadOnly = true;
            // 
            // colVarData11
            // 
            this.colVarData11.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData11.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData11.Caption = "11 مشخصه";
            this.colVarData11.FieldName = "VarData11";
            this.colVarData11.Name = "colVarData11";
            this.colVarData11.OptionsColumn.AllowEdit = false;
            this.colVarData11.OptionsColumn.ReadOnly = true;
            // 
            // colVarData12
            // 
            this.colVarData12.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData12.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData12.Caption = "12 مشخصه";
            this.colVarData12.FieldName = "VarData12";
            this.colVarData12.Name = "colVarData12";
            this.colVarData12.OptionsColumn.AllowEdit = false;
            this.colVarData12.OptionsColumn.ReadOnly = true;
            // 
            // colVarData13
            // 
            this.colVarData13.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData13.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData13.Caption = "13 مشخصه";
            this.colVarData13.FieldName = "VarData13";
            this.colVarData13.Name = "colVarData13";
            this.colVarData13.OptionsColumn.AllowEdit = false;
            this.colVarData13.OptionsColumn.ReadOnly = true;
            // 
            // colVarData14
            // 
            this.colVarData14.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarData14.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData14.Caption = "14 مشخصه";
            this.colVarData14.FieldName = "VarData14";
            this.colVarData14.Name = "colVarData14";
            this.colVarData14.OptionsColumn.AllowEdit = false;
            this.colVarData14.OptionsColumn.ReadOnly = true;
            // 
            // colT2MName
            // 
            this.colT2MName.Caption = "نام منبع";
            this.colT2MName.FieldName = "T2MName";
            this.colT2MName.Name = "colT2MName";
            this.colT2MName.OptionsColumn.AllowEdit = false;
            this.colT2MName.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "کد";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.AllowEdit = false;
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsOldCode
            // 
            this.colGoodsOldCode.Caption = "کد محلي";
            this.colGoodsOldCode.FieldName = "GoodsOldCode";
            this.colGoodsOldCode.Name = "colGoodsOldCode";
            this.colGoodsOldCode.OptionsColumn.AllowEdit = false;
            this.colGoodsOldCode.OptionsColumn.ReadOnly = true;
            // 
            // colCCCode
            // 
            this.colCCCode.Caption = "کد مرکز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.OptionsColumn.AllowEdit = false;
            this.colCCCode.OptionsColumn.ReadOnly = true;
            // 
            // colDropValue
            // 
            this.colDropValue.Caption = "ارزش اسقاط";
            this.colDropValue.FieldName = "MinValue";
            this.colDropValue.Name = "colDropValue";
            this.colDropValue.OptionsColumn.AllowEdit = false;
            this.colDropValue.OptionsColumn.ReadOnly = true;
            // 
            // colGoddsCardSerial
            // 
            this.colGoddsCardSerial.Caption = "سريال کارت بر اساس مال";
            this.colGoddsCardSerial.FieldName = "GoddsCardSerial";
            this.colGoddsCardSerial.Name = "colGoddsCardSerial";
            this.colGoddsCardSerial.OptionsColumn.AllowEdit = false;
            this.colGoddsCardSerial.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL1Code
            // 
            this.colGoodsL1Code.Caption = "کد طبقه اموال";
            this.colGoodsL1Code.FieldName = "GoodsL1Code";
            this.colGoodsL1Code.Name = "colGoodsL1Code";
            this.colGoodsL1Code.OptionsColumn.AllowEdit = false;
            this.colGoodsL1Code.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL1Name
            // 
            this.colGoodsL1Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL1Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsL1Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL1Name.Caption = "نام طبقه اموال";
            this.colGoodsL1Name.FieldName = "GoodsL1Name";
            this.colGoodsL1Name.Name = "colGoodsL1Name";
            this.colGoodsL1Name.OptionsColumn.AllowEdit = false;
            this.colGoodsL1Name.OptionsColumn.ReadOnly = true;
            this.colGoodsL1Name.Visible = true;
            this.colGoodsL1Name.VisibleIndex = 1;
            this.colGoodsL1Name.Width = 89;
            // 
            // colGoodsL2Code
            // 
            this.colGoodsL2Code.Caption = "کد گروه اصلي";
            this.colGoodsL2Code.FieldName = "GoodsL2Code";
            this.colGoodsL2Code.Name = "colGoodsL2Code";
            this.colGoodsL2Code.OptionsColumn.AllowEdit = false;
            this.colGoodsL2Code.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL2Name
            // 
            this.colGoodsL2Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL2Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsL2Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL2Name.Caption = "نام گروه اصلي";
            this.colGoodsL2Name.FieldName = "GoodsL2Name";
            this.colGoodsL2Name.Name = "colGoodsL2Name";
            this.colGoodsL2Name.OptionsColumn.AllowEdit = false;
            this.colGoodsL2Name.OptionsColumn.ReadOnly = true;
            this.colGoodsL2Name.Visible = true;
            this.colGoodsL2Name.VisibleIndex = 4;
            this.colGoodsL2Name.Width = 89;
            // 
            // colGoodsL3Code
            // 
            this.colGoodsL3Code.Caption = "کد گروه فرعي";
            this.colGoodsL3Code.FieldName = "GoodsL3Code";
            this.colGoodsL3Code.Name = "colGoodsL3Code";
            this.colGoodsL3Code.OptionsColumn.AllowEdit = false;
            this.colGoodsL3Code.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL3Name
            // 
            this.colGoodsL3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsL3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL3Name.Caption = "نام گروه فرعي";
            this.colGoodsL3Name.FieldName = "GoodsL3Name";
            this.colGoodsL3Name.Name = "colGoodsL3Name";
            this.colGoodsL3Name.OptionsColumn.AllowEdit = false;
            this.colGoodsL3Name.OptionsColumn.ReadOnly = true;
            this.colGoodsL3Name.Visible = true;
            this.colGoodsL3Name.VisibleIndex = 6;
            this.colGoodsL3Name.Width = 89;
            // 
            // colHolderCode
            // 
            this.colHolderCode.Caption = "کد ملي مسئول نگهداشت";
            this.colHolderCode.FieldName = "HolderCode";
            this.colHolderCode.Name = "colHolderCode";
            this.colHolderCode.OptionsColumn.AllowEdit = false;
            this.colHolderCode.OptionsColumn.ReadOnly = true;
            // 
            // colCalculatetypeName
            // 
            this.colCalculatetypeName.Caption = "روش محاسبه";
            this.colCalculatetypeName.FieldName = "CalculatetypeName";
            this.colCalculatetypeName.Name = "colCalculatetypeName";
            this.colCalculatetypeName.OptionsColumn.AllowEdit = false;
            this.colCalculatetypeName.OptionsColumn.ReadOnly = true;
            this.colCalculatetypeName.Width = 82;
            // 
            // colLstDocDate
            // 
            this.colLstDocDate.Caption = "تاريخ سند";
            this.colLstDocDate.FieldName = "LstDocDateStr";
            this.colLstDocDate.Name = "colLstDocDate";
            this.colLstDocDate.OptionsColumn.AllowEdit = false;
            this.colLstDocDate.OptionsColumn.ReadOnly = true;
            // 
            // colLstDocNo
            // 
            this.colLstDocNo.Caption = "شماره سند قديم";
            this.colLstDocNo.FieldName = "LstDocNo";
            this.colLstDocNo.Name = "colLstDocNo";
            this.colLstDocNo.OptionsColumn.AllowEdit = false;
            this.colLstDocNo.OptionsColumn.ReadOnly = true;
            this.colLstDocNo.Width = 90;
            // 
            // colRateForCalculate
            // 
            this.colRateForCalculate.Caption = "نرخ / سال";
            this.colRateForCalculate.FieldName = "RateForCalculate";
            this.colRateForCalculate.Name = "colRateForCalculate";
            this.colRateForCalculate.OptionsColumn.AllowEdit = false;
            this.colRateForCalculate.OptionsColumn.ReadOnly = true;
            // 
            // colT2MCode
            // 
            this.colT2MCode.Caption = "کد منبع";
            this.colT2MCode.FieldName = "T2MCode";
            this.colT2MCode.Name = "colT2MCode";
            this.colT2MCode.OptionsColumn.AllowEdit = false;
            this.colT2MCode.OptionsColumn.ReadOnly = true;
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "کد واحد";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowEdit = false;
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.ToolTip = "کد شناسه مرکز";
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.Caption = "نام واحد";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.AllowEdit = false;
            this.colT3Name.OptionsColumn.ReadOnly = true;
            this.colT3Name.ToolTip = "نام واحد تابعه / ستاد (شناسه مراکز)";
            // 
            // colBuy
            // 
            this.colBuy.Caption = "بهاي خريد";
            this.colBuy.FieldName = "Buy";
            this.colBuy.Name = "colBuy";
            this.colBuy.OptionsColumn.AllowEdit = false;
            this.colBuy.OptionsColumn.ReadOnly = true;
            this.colBuy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBuy.Visible = true;
            this.colBuy.VisibleIndex = 5;
            this.colBuy.Width = 63;
            // 
            // colBuyDateStr
            // 
            this.colBuyDateStr.Caption = "تاريخ خريد";
            this.colBuyDateStr.FieldName = "BuyDateStr";
            this.colBuyDateStr.Name = "colBuyDateStr";
            this.colBuyDateStr.OptionsColumn.AllowEdit = false;
            this.colBuyDateStr.OptionsColumn.ReadOnly = true;
            this.colBuyDateStr.Width = 92;
            // 
            // colEditorName
            // 
            this.colEditorName.AppearanceCell.Options.UseTextOptions = true;
            this.colEditorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEditorName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEditorName.Caption = "ويراستار";
            this.colEditorName.FieldName = "EditorName";
            this.colEditorName.Name = "colEditorName";
            this.colEditorName.OptionsColumn.AllowEdit = false;
            this.colEditorName.OptionsColumn.ReadOnly = true;
            // 
            // colNameEN
            // 
            this.colNameEN.Caption = "نام لاتين";
            this.colNameEN.FieldName = "NameEN";
            this.colNameEN.Name = "colNameEN";
            this.colNameEN.OptionsColumn.AllowEdit = false;
            this.colNameEN.OptionsColumn.ReadOnly = true;
            // 
            // colMeasure
            // 
            this.colMeasure.Caption = "واحد شمارش";
            this.colMeasure.FieldName = "Measure";
            this.colMeasure.Name = "colMeasure";
            this.colMeasure.OptionsColumn.AllowEdit = false;
            this.colMeasure.OptionsColumn.ReadOnly = true;
            // 
            // colNewCardCodeForSort
            // 
            this.colNewCardCodeForSort.AppearanceCell.Options.UseTextOptions = true;
            this.colNewCardCodeForSort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNewCardCodeForSort.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colNewCardCodeForSort.Caption = "پلاك جديد عددي";
            this.colNewCardCodeForSort.FieldName = "NewCardCodeForSort";
            this.colNewCardCodeForSort.Name = "colNewCardCodeForSort";
            this.colNewCardCodeForSort.OptionsColumn.AllowEdit = false;
            this.colNewCardCodeForSort.OptionsColumn.ReadOnly = true;
            this.colNewCardCodeForSort.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colNewCardCodeForSort.Width = 73;
            // 
            // colCardCodeDouble
            // 
            this.colCardCodeDouble.Caption = "پلاک قديم عددي";
            this.colCardCodeDouble.FieldName = "CardCodeDouble";
            this.colCardCodeDouble.Name = "colCardCodeDouble";
            this.colCardCodeDouble.OptionsColumn.AllowEdit = false;
            this.colCardCodeDouble.OptionsColumn.ReadOnly = true;
            this.colCardCodeDouble.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colCardCodeDouble.Width = 63;
            // 
            // colId
            // 
            this.colId.Caption = "شناسه";
            this.colId.ColumnEdit = this.btnShowPreCard;
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.ToolTip = "شناسه کارت اموال";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 17;
            this.colId.Width = 67;
            // 
            // btnShowPreCard
            // 
            this.btnShowPreCard.AutoHeight = false;
            this.btnShowPreCard.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnShowPreCard.Name = "btnShowPreCard";
            this.btnShowPreCard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowPreCard.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnShowPreCard_ButtonClick);
            // 
            // colSETADSERIALSTR
            // 
            this.colSETADSERIALSTR.Caption = "سريال در ستاد";
            this.colSETADSERIALSTR.FieldName = "SETADSERIALSTR";
            this.colSETADSERIALSTR.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSETADSERIALSTR.Name = "colSETADSERIALSTR";
            this.colSETADSERIALSTR.OptionsColumn.AllowEdit = false;
            this.colSETADSERIALSTR.OptionsColumn.ReadOnly = true;
            this.colSETADSERIALSTR.Visible = true;
            this.colSETADSERIALSTR.VisibleIndex = 18;
            this.colSETADSERIALSTR.Width = 79;
            // 
            // colL0SERIALSTR
            // 
            this.colL0SERIALSTR.Caption = "سريال طبقه اموال";
            this.colL0SERIALSTR.FieldName = "L0SERIALSTR";
            this.colL0SERIALSTR.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colL0SERIALSTR.Name = "colL0SERIALSTR";
            this.colL0SERIALSTR.OptionsColumn.AllowEdit = false;
            this.colL0SERIALSTR.OptionsColumn.ReadOnly = true;
            this.colL0SERIALSTR.Width = 42;
            // 
            // colExportOrImportId
            // 
            this.colExportOrImportId.Caption = "شناسه ر/ح";
            this.colExportOrImportId.ColumnEdit = this.btnExportOrImportId;
            this.colExportOrImportId.CustomizationCaption = "شناسه رسيد تحويل مستقيم يا حواله";
            this.colExportOrImportId.FieldName = "ExportOrImportId";
            this.colExportOrImportId.Name = "colExportOrImportId";
            this.colExportOrImportId.OptionsColumn.ReadOnly = true;
            this.colExportOrImportId.ToolTip = "شناسه رسيد تحويل مستقيم يا حواله";
            this.colExportOrImportId.Visible = true;
            this.colExportOrImportId.VisibleIndex = 7;
            this.colExportOrImportId.Width = 140;
            // 
            // btnExportOrImportId
            // 
            this.btnExportOrImportId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnExportOrImportId.Name = "btnExportOrImportId";
            this.btnExportOrImportId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExportOrImportId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnExportOrImportId_ButtonClick);
            // 
            // colIsFromDirectImport
            // 
            this.colIsFromDirectImport.Caption = "از ر.ت.م است";
            this.colIsFromDirectImport.CustomizationCaption = "ناشي از رسيد تحويل مستقيم است";
            this.colIsFromDirectImport.FieldName = "IsFromDirectImport";
            this.colIsFromDirectImport.Name = "colIsFromDirectImport";
            this.colIsFromDirectImport.OptionsColumn.AllowEdit = false;
            this.colIsFromDirectImport.OptionsColumn.ReadOnly = true;
            this.colIsFromDirectImport.ToolTip = "ناشي از رسيد تحويل مستقيم است";
            // 
            // colLastStateUser
            // 
            this.colLastStateUser.Caption = "آخرين کاربر";
            this.colLastStateUser.CustomizationCaption = "کاربر ذخيره کننده، حذف کننده و ...";
            this.colLastStateUser.FieldName = "LastStateUser";
            this.colLastStateUser.Name = "colLastStateUser";
            this.colLastStateUser.OptionsColumn.AllowEdit = false;
            this.colLastStateUser.OptionsColumn.ReadOnly = true;
            // 
            // colLastStateNote
            // 
            this.colLastStateNote.Caption = "صورت جلسه ي حذف";
            this.colLastStateNote.FieldName = "LastStateNote";
            this.colLastStateNote.Name = "colLastStateNote";
            this.colLastStateNote.OptionsColumn.AllowEdit = false;
            this.colLastStateNote.OptionsColumn.ReadOnly = true;
            // 
            // colIndirectImport
            // 
            this.colIndirectImport.Caption = "شناسه رسید مبدأ";
            this.colIndirectImport.ColumnEdit = this.btnIndirectImport;
            this.colIndirectImport.FieldName = "IndirectImport";
            this.colIndirectImport.Name = "colIndirectImport";
            this.colIndirectImport.Visible = true;
            this.colIndirectImport.VisibleIndex = 9;
            this.colIndirectImport.Width = 108;
            // 
            // btnIndirectImport
            // 
            this.btnIndirectImport.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnIndirectImport.Name = "btnIndirectImport";
            this.btnIndirectImport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnIndirectImport.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnIndirectImport_ButtonClick);
            // 
            // colT2Id
            // 
            this.colT2Id.Caption = "تفصیل دو";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.OptionsColumn.AllowEdit = false;
            // 
            // colFinalization
            // 
            this.colFinalization.Caption = "وضعيت اموال";
            this.colFinalization.FieldName = "Finalization";
            this.colFinalization.Name = "colFinalization";
            this.colFinalization.OptionsColumn.AllowEdit = false;
            // 
            // colImportKindIndexType
            // 
            this.colImportKindIndexType.Caption = "نوع رسيد مبدأ";
            this.colImportKindIndexType.FieldName = "ImportKindIndexType";
            this.colImportKindIndexType.Name = "colImportKindIndexType";
            this.colImportKindIndexType.OptionsColumn.AllowEdit = false;
            this.colImportKindIndexType.Visible = true;
            this.colImportKindIndexType.VisibleIndex = 8;
            this.colImportKindIndexType.Width = 91;
            // 
            // colIMDocId
            // 
            this.colIMDocId.Caption = "شناسه سند رسید مبدا";
            this.colIMDocId.ColumnEdit = this.btnIMDocId;
            this.colIMDocId.FieldName = "IMDocId";
            this.colIMDocId.Name = "colIMDocId";
            this.colIMDocId.Visible = true;
            this.colIMDocId.VisibleIndex = 12;
            this.colIMDocId.Width = 89;
            // 
            // btnIMDocId
            // 
            this.btnIMDocId.AutoHeight = false;
            this.btnIMDocId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnIMDocId.Name = "btnIMDocId";
            this.btnIMDocId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnIMDocId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnIMDocId_ButtonClick);
            // 
            // colAccDocRH
            // 
            this.colAccDocRH.Caption = "شناسه سند ر/ح ";
            this.colAccDocRH.ColumnEdit = this.btnAccDocRH;
            this.colAccDocRH.FieldName = "AccDocRH";
            this.colAccDocRH.Name = "colAccDocRH";
            this.colAccDocRH.Visible = true;
            this.colAccDocRH.VisibleIndex = 13;
            this.colAccDocRH.Width = 89;
            // 
            // btnAccDocRH
            // 
            this.btnAccDocRH.AutoHeight = false;
            this.btnAccDocRH.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAccDocRH.Name = "btnAccDocRH";
            this.btnAccDocRH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAccDocRH.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAccDocRH_ButtonClick);
            // 
            // colAccDocSavabegh
            // 
            this.colAccDocSavabegh.Caption = "شناسه سند ایجاد سوابق ";
            this.colAccDocSavabegh.ColumnEdit = this.btnAccDocSavabegh;
            this.colAccDocSavabegh.FieldName = "AccDocSavabegh";
            this.colAccDocSavabegh.Name = "colAccDocSavabegh";
            this.colAccDocSavabegh.Visible = true;
            this.colAccDocSavabegh.VisibleIndex = 14;
            this.colAccDocSavabegh.Width = 89;
            // 
            // btnAccDocSavabegh
            // 
            this.btnAccDocSavabegh.AutoHeight = false;
            this.btnAccDocSavabegh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAccDocSavabegh.Name = "btnAccDocSavabegh";
            this.btnAccDocSavabegh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAccDocSavabegh.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAccDocSavabegh_ButtonClick);
            // 
            // colSellValue
            // 
            this.colSellValue.Caption = "مبلغ فروش";
            this.colSellValue.FieldName = "SellValue";
            this.colSellValue.Name = "colSellValue";
            // 
            // colToT3IdCode
            // 
            this.colToT3IdCode.Caption = "کد واحد مقصد";
            this.colToT3IdCode.FieldName = "ToT3IdCode";
            this.colToT3IdCode.Name = "colToT3IdCode";
            // 
            // colToT3Name
            // 
            this.colToT3Name.Caption = "نام واحد مقصد";
            this.colToT3Name.FieldName = "ToT3IdName";
            this.colToT3Name.Name = "colToT3Name";
            // 
            // colOrgCardId
            // 
            this.colOrgCardId.Caption = "شناسه کارت مبدا";
            this.colOrgCardId.FieldName = "OrgCardId";
            this.colOrgCardId.Name = "colOrgCardId";
            // 
            // colTransferredFromDocId
            // 
            this.colTransferredFromDocId.Caption = "شناسه سند اموال انتقال يافته";
            this.colTransferredFromDocId.ColumnEdit = this.btnTransferredFrom;
            this.colTransferredFromDocId.FieldName = "TransferredFromDocId";
            this.colTransferredFromDocId.Name = "colTransferredFromDocId";
            this.colTransferredFromDocId.Visible = true;
            this.colTransferredFromDocId.VisibleIndex = 11;
            this.colTransferredFromDocId.Width = 89;
            // 
            // btnTransferredFrom
            // 
            this.btnTransferredFrom.AutoHeight = false;
            this.btnTransferredFrom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnTransferredFrom.Name = "btnTransferredFrom";
            this.btnTransferredFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTransferredFrom.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTransferredFrom_ButtonClick);
            // 
            // colTransferredToDocId
            // 
            this.colTransferredToDocId.Caption = "شناسه سند اموال دريافت شده";
            this.colTransferredToDocId.ColumnEdit = this.btnTransferredTo;
            this.colTransferredToDocId.FieldName = "TransferredToDocId";
            this.colTransferredToDocId.Name = "colTransferredToDocId";
            this.colTransferredToDocId.Visible = true;
            this.colTransferredToDocId.VisibleIndex = 10;
            this.colTransferredToDocId.Width = 89;
            // 
            // btnTransferredTo
            // 
            this.btnTransferredTo.AutoHeight = false;
            this.btnTransferredTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnTransferredTo.Name = "btnTransferredTo";
            this.btnTransferredTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTransferredTo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTransferredTo_ButtonClick);
            // 
            // colTransferDate
            // 
            this.colTransferDate.Caption = "تاریخ انتقال";
            this.colTransferDate.FieldName = "TransferDateStr";
            this.colTransferDate.Name = "colTransferDate";
            this.colTransferDate.Visible = true;
            this.colTransferDate.VisibleIndex = 15;
            this.colTransferDate.Width = 89;
            // 
            // colLastStateDate
            // 
            this.colLastStateDate.Caption = "تاریخ آخرین وضعیت";
            this.colLastStateDate.FieldName = "LastStateDateStr";
            this.colLastStateDate.Name = "colLastStateDate";
            this.colLastStateDate.Visible = true;
            this.colLastStateDate.VisibleIndex = 16;
            this.colLastStateDate.Width = 81;
            // 
            // colLifeTime
            // 
            this.colLifeTime.Caption = "عمر مفيد کارشناسي";
            this.colLifeTime.FieldName = "LifeTime";
            this.colLifeTime.Name = "colLifeTime";
            // 
            // colRevaluationValue
            // 
            this.colRevaluationValue.Caption = "مبلغ تجديد ارزيابي";
            this.colRevaluationValue.FieldName = "RevaluationValue";
            this.colRevaluationValue.Name = "colRevaluationValue";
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
            // iExcel
            // 
            this.iExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExcel.Caption = "اکسل";
            this.iExcel.Hint = "تهيه\u200Cی اکسل از اطلاعات جدول";
            this.iExcel.Id = 25;
            this.iExcel.ImageIndex = 20;
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.E);
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // colRowNum
            // 
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.ToolTip = ".";
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 19;
            this.colRowNum.Width = 36;
            // 
            // UC_AST_DividedCardsReport
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popSale);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = " پنجره بررسي سوابق دارائي\u200Cها";
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "UC_AST_DividedCardsReport";
            this.Size = new System.Drawing.Size(862, 500);
            this.Load += new System.EventHandler(this.AST_InitiallReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.popSale, 0);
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
            this.raTableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkcardcode.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.raTableLayoutPanel5.ResumeLayout(false);
            this.raxGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbExpertMonth.Properties)).EndInit();
            this.raxGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExpertYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkASTLocation0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkASTLocation1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPSelector.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkT2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkt2BaseSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkccSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkASTLocation2.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.raTableLayoutPanel6.ResumeLayout(false);
            this.raxGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyYear.Properties)).EndInit();
            this.raxGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuyMonth.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.raTableLayoutPanel7.ResumeLayout(false);
            this.raxGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTransferYear.Properties)).EndInit();
            this.raxGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferMonth.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.raTableLayoutPanel8.ResumeLayout(false);
            this.raxGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLastStateYear.Properties)).EndInit();
            this.raxGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLastStateMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlShow)).EndInit();
            this.pnlShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStop)).EndInit();
            this.pnlStop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnsextra)).EndInit();
            this.pnlBtnsextra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popSale)).EndInit();
            this.popSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.raTableLayoutPanel3.ResumeLayout(false);
            this.raTableLayoutPanel3.PerformLayout();
            this.raTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdDiviDetector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPreCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportOrImportId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIndirectImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIMDocId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccDocRH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccDocSavabegh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransferredFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransferredTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
