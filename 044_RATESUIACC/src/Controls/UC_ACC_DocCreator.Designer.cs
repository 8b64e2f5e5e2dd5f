// The designer part of RATES.UI.ACC.Controls.UC_ACC_DocCreator, which no file held: InitializeComponent over the fields
// UC_ACC_DocCreator.cs declares, laid out like 053's UC_AssignCheckToDocRow (the same toolbar, grid bands and account
// value popup) and wired to the handlers of UC_ACC_DocCreator.Events.cs and .BulkCodeChange.cs.
using System.Windows.Forms;

namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_DocCreator
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barEditItemTaraz = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxTaraz = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelCodes = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uC_AccDocRowDetail1 = new UC_AccDocRowDetail();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.accDocRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDocHeader = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.D_DocDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox1 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.D_ControlCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox6 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.D_AttachedQuan = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.raxGroupBox1 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.cmbDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_referred = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.label3 = new System.Windows.Forms.Label();
            this.grpDocDetail = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.D_TxtDocDetail = new DevExpress.XtraEditors.TextEdit();
            this.tblRowTop = new System.Windows.Forms.TableLayoutPanel();
            this.tblRowCode_T1 = new System.Windows.Forms.TableLayoutPanel();
            this.R_Code = new ExtraCodeSelector();
            this.ccT1Selector = new UC_ACC_CC_OR_T1_Selector();
            this.R_T3 = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.R_T2 = new RATES.UI.CRDT.Controls.T2Selector();
            this.R_projectSelector = new ExtraProjectSelector();
            this.tblRowInner = new System.Windows.Forms.TableLayoutPanel();
            this.grpValuAndBedBes = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.R_ValuAndBedBes = new UC_ACC_RowValueANDBedBes();
            this.grpRowDetail = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.R_txtRowDetail = new DevExpress.XtraEditors.TextEdit();
            this.R_CheckOrDocumentData1 = new UC_ACC_CheckOrDocumentData();
            this.tlay_ISPREORTEMP = new System.Windows.Forms.TableLayoutPanel();
            this.chk_ISPrePay = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ISTempPey = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtYYYYMM = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRepeatRow = new DevExpress.XtraEditors.CheckEdit();
            this.chkBestFitGrd = new DevExpress.XtraEditors.CheckEdit();
            this.btnAccValueShower = new DevExpress.XtraEditors.DropDownButton();
            this.btnDocRowToolsShower = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.poupAccCodeValue = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.ucCodeValeu = new UC_ACCCodeValueControler();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.labelT1 = new TELVEVIO.UI.Controls.LabelT();
            this.txtAccCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.btnOk = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.uC_ACC_SumOfSelectedRowsData1 = new TORRITRA.UI.ACC.Controls.UC_ACC_SumOfSelectedRowsData();
            this.grdDocMain = new DevExpress.XtraGrid.GridControl();
            this.grvBandedMaster = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.grdBCoding = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrganUnitId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrganUnitName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT1code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMadrak = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDateHS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colYYYYMM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNBed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNBes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCheckNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCheckDateHS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVahed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonyRatio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalBedM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalBesM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.iAddRow = new DevExpress.XtraBars.BarButtonItem();
            this.iOK = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iUpRow = new DevExpress.XtraBars.BarButtonItem();
            this.iDownRow = new DevExpress.XtraBars.BarButtonItem();
            this.iChangeRow = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintN = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintZip = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintOnUserSort = new DevExpress.XtraBars.BarButtonItem();
            this.iXtraPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintT = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintGrd = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintFromPRNXFiles = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveDocToFile = new DevExpress.XtraBars.BarButtonItem();
            this.iOpenDocFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.iOpenDoc = new DevExpress.XtraBars.BarButtonItem();
            this.iReverce = new DevExpress.XtraBars.BarButtonItem();
            this.iReplace = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveDocToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iExcelToDoc = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveGrdToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iDocDataVew = new DevExpress.XtraBars.BarButtonItem();
            this.iAccValueShow = new DevExpress.XtraBars.BarButtonItem();
            this.iDocRowCreatorTools = new DevExpress.XtraBars.BarButtonItem();
            this.iDocRowConflictControl = new DevExpress.XtraBars.BarButtonItem();
            this.iBalanceDoc = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveControlProperty = new DevExpress.XtraBars.BarButtonItem();
            this.iDeleteProperties = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTaraz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBandedMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poupAccCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager_1.Controller = this.barAndDockingController_1;
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iAddRow, this.iOK, this.iSave, this.iDelete, this.iUpRow, this.iDownRow, this.iChangeRow, this.iPrint, this.iPrintN, this.iPrintZip, this.iPrintOnUserSort, this.iXtraPrint, this.iPrintT, this.iPrintGrd, this.iPrintFromPRNXFiles, this.iSaveDocToFile, this.iOpenDocFromFile, this.iOpenDoc, this.iReverce, this.iReplace, this.iSaveDocToExcel, this.iExcelToDoc, this.iSaveGrdToExcel, this.iDocDataVew, this.iAccValueShow, this.iDocRowCreatorTools, this.iDocRowConflictControl, this.iBalanceDoc, this.iSaveControlProperty, this.iDeleteProperties, this.iClose, this.barSubItem1, this.barEditItemTaraz});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 33;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAddRow), new DevExpress.XtraBars.LinkPersistInfo(this.iOK), new DevExpress.XtraBars.LinkPersistInfo(this.iSave), new DevExpress.XtraBars.LinkPersistInfo(this.iDelete), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemTaraz), new DevExpress.XtraBars.LinkPersistInfo(this.iAccValueShow), new DevExpress.XtraBars.LinkPersistInfo(this.iDocRowCreatorTools), new DevExpress.XtraBars.LinkPersistInfo(this.iClose)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "امکانات";
            this.barSubItem1.Id = 31;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrint), new DevExpress.XtraBars.LinkPersistInfo(this.iPrintN), new DevExpress.XtraBars.LinkPersistInfo(this.iPrintZip), new DevExpress.XtraBars.LinkPersistInfo(this.iPrintOnUserSort), new DevExpress.XtraBars.LinkPersistInfo(this.iXtraPrint), new DevExpress.XtraBars.LinkPersistInfo(this.iPrintT), new DevExpress.XtraBars.LinkPersistInfo(this.iPrintGrd), new DevExpress.XtraBars.LinkPersistInfo(this.iPrintFromPRNXFiles), new DevExpress.XtraBars.LinkPersistInfo(this.iUpRow), new DevExpress.XtraBars.LinkPersistInfo(this.iDownRow), new DevExpress.XtraBars.LinkPersistInfo(this.iChangeRow), new DevExpress.XtraBars.LinkPersistInfo(this.iBalanceDoc), new DevExpress.XtraBars.LinkPersistInfo(this.iDocRowConflictControl), new DevExpress.XtraBars.LinkPersistInfo(this.iSaveDocToFile), new DevExpress.XtraBars.LinkPersistInfo(this.iOpenDocFromFile), new DevExpress.XtraBars.LinkPersistInfo(this.iOpenDoc), new DevExpress.XtraBars.LinkPersistInfo(this.iReverce), new DevExpress.XtraBars.LinkPersistInfo(this.iReplace), new DevExpress.XtraBars.LinkPersistInfo(this.iSaveDocToExcel), new DevExpress.XtraBars.LinkPersistInfo(this.iExcelToDoc), new DevExpress.XtraBars.LinkPersistInfo(this.iSaveGrdToExcel), new DevExpress.XtraBars.LinkPersistInfo(this.iDocDataVew), new DevExpress.XtraBars.LinkPersistInfo(this.iSaveControlProperty), new DevExpress.XtraBars.LinkPersistInfo(this.iDeleteProperties)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barEditItemTaraz
            // 
            this.barEditItemTaraz.Caption = "تراز";
            this.barEditItemTaraz.Edit = this.repositoryItemComboBoxTaraz;
            this.barEditItemTaraz.Id = 32;
            this.barEditItemTaraz.Name = "barEditItemTaraz";
            this.barEditItemTaraz.Width = 120;
            // 
            // repositoryItemComboBoxTaraz
            // 
            this.repositoryItemComboBoxTaraz.Name = "repositoryItemComboBoxTaraz";
            this.repositoryItemComboBoxTaraz.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBoxTaraz.SelectedValueChanged += new System.EventHandler(this.repositoryItemComboBoxTaraz_SelectedValueChanged);
            // 
            // iAddRow
            // 
            this.iAddRow.Caption = "رديف جديد";
            this.iAddRow.Hint = "رديف جديد";
            this.iAddRow.Id = 0;
            this.iAddRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Insert);
            this.iAddRow.Name = "iAddRow";
            this.iAddRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAddRow_ItemClick);
            // 
            // iOK
            // 
            this.iOK.Caption = "تائيد رديف";
            this.iOK.Hint = "تائيد رديف";
            this.iOK.Id = 1;
            this.iOK.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.iOK.Name = "iOK";
            this.iOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOK_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Caption = "ذخيره";
            this.iSave.Hint = "ذخيره";
            this.iSave.Id = 2;
            this.iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iDelete
            // 
            this.iDelete.Caption = "حذف رديف";
            this.iDelete.Hint = "حذف رديف";
            this.iDelete.Id = 3;
            this.iDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Delete | System.Windows.Forms.Keys.Control));
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelete_ItemClick);
            // 
            // iUpRow
            // 
            this.iUpRow.Caption = "انتقال به بالا";
            this.iUpRow.Hint = "انتقال به بالا";
            this.iUpRow.Id = 4;
            this.iUpRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Up | System.Windows.Forms.Keys.Control));
            this.iUpRow.Name = "iUpRow";
            this.iUpRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUpRow_ItemClick);
            // 
            // iDownRow
            // 
            this.iDownRow.Caption = "انتقال به پائين";
            this.iDownRow.Hint = "انتقال به پائين";
            this.iDownRow.Id = 5;
            this.iDownRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Down | System.Windows.Forms.Keys.Control));
            this.iDownRow.Name = "iDownRow";
            this.iDownRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDownRow_ItemClick);
            // 
            // iChangeRow
            // 
            this.iChangeRow.Caption = "جابجائي رديف";
            this.iChangeRow.Hint = "جابجائي رديف";
            this.iChangeRow.Id = 6;
            this.iChangeRow.Name = "iChangeRow";
            this.iChangeRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iChangeRow_ItemClick);
            // 
            // iPrint
            // 
            this.iPrint.Caption = "پيش نمايش چاپ";
            this.iPrint.Hint = "پيش نمايش چاپ";
            this.iPrint.Id = 7;
            this.iPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.iPrint.Name = "iPrint";
            this.iPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrint_ItemClick);
            // 
            // iPrintN
            // 
            this.iPrintN.Caption = "چاپ نقدي";
            this.iPrintN.Hint = "چاپ نقدي";
            this.iPrintN.Id = 8;
            this.iPrintN.Name = "iPrintN";
            this.iPrintN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintN_ItemClick);
            // 
            // iPrintZip
            // 
            this.iPrintZip.Caption = "چاپ خلاصه";
            this.iPrintZip.Hint = "چاپ خلاصه";
            this.iPrintZip.Id = 9;
            this.iPrintZip.Name = "iPrintZip";
            this.iPrintZip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintZip_ItemClick);
            // 
            // iPrintOnUserSort
            // 
            this.iPrintOnUserSort.Caption = "چاپ به ترتيب رديف";
            this.iPrintOnUserSort.Hint = "چاپ به ترتيب رديف";
            this.iPrintOnUserSort.Id = 10;
            this.iPrintOnUserSort.Name = "iPrintOnUserSort";
            this.iPrintOnUserSort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintOnUserSort_ItemClick);
            // 
            // iXtraPrint
            // 
            this.iXtraPrint.Caption = "چاپ با انتخاب نوع";
            this.iXtraPrint.Hint = "چاپ با انتخاب نوع";
            this.iXtraPrint.Id = 11;
            this.iXtraPrint.Name = "iXtraPrint";
            this.iXtraPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iXtraPrint_ItemClick);
            // 
            // iPrintT
            // 
            this.iPrintT.Caption = "چاپ تعهدي";
            this.iPrintT.Hint = "چاپ تعهدي";
            this.iPrintT.Id = 12;
            this.iPrintT.Name = "iPrintT";
            this.iPrintT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintT_ItemClick);
            // 
            // iPrintGrd
            // 
            this.iPrintGrd.Caption = "چاپ جدول";
            this.iPrintGrd.Hint = "چاپ جدول";
            this.iPrintGrd.Id = 13;
            this.iPrintGrd.Name = "iPrintGrd";
            this.iPrintGrd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintGrd_ItemClick);
            // 
            // iPrintFromPRNXFiles
            // 
            this.iPrintFromPRNXFiles.Caption = "چاپ از فايل";
            this.iPrintFromPRNXFiles.Hint = "چاپ از فايل";
            this.iPrintFromPRNXFiles.Id = 14;
            this.iPrintFromPRNXFiles.Name = "iPrintFromPRNXFiles";
            // 
            // iSaveDocToFile
            // 
            this.iSaveDocToFile.Caption = "ذخيره سند در فايل";
            this.iSaveDocToFile.Hint = "ذخيره سند در فايل";
            this.iSaveDocToFile.Id = 15;
            this.iSaveDocToFile.Name = "iSaveDocToFile";
            this.iSaveDocToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveDocToFile_ItemClick);
            // 
            // iOpenDocFromFile
            // 
            this.iOpenDocFromFile.Caption = "بازيابي سند از فايل";
            this.iOpenDocFromFile.Hint = "بازيابي سند از فايل";
            this.iOpenDocFromFile.Id = 16;
            this.iOpenDocFromFile.Name = "iOpenDocFromFile";
            this.iOpenDocFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOpenDocFromFile_ItemClick);
            // 
            // iOpenDoc
            // 
            this.iOpenDoc.Caption = "کپي از سند";
            this.iOpenDoc.Hint = "کپي از سند";
            this.iOpenDoc.Id = 17;
            this.iOpenDoc.Name = "iOpenDoc";
            this.iOpenDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOpenDoc_ItemClick_1);
            // 
            // iReverce
            // 
            this.iReverce.Caption = "سند معکوس";
            this.iReverce.Hint = "سند معکوس";
            this.iReverce.Id = 18;
            this.iReverce.Name = "iReverce";
            this.iReverce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iReverce_ItemClick);
            // 
            // iReplace
            // 
            this.iReplace.Caption = "جايگزيني از سند";
            this.iReplace.Hint = "جايگزيني از سند";
            this.iReplace.Id = 19;
            this.iReplace.Name = "iReplace";
            this.iReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iReplace_ItemClick);
            // 
            // iSaveDocToExcel
            // 
            this.iSaveDocToExcel.Caption = "ذخيره سند در اکسل";
            this.iSaveDocToExcel.Hint = "ذخيره سند در اکسل";
            this.iSaveDocToExcel.Id = 20;
            this.iSaveDocToExcel.Name = "iSaveDocToExcel";
            this.iSaveDocToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveDocToExcel_ItemClick);
            // 
            // iExcelToDoc
            // 
            this.iExcelToDoc.Caption = "دريافت رديف‌ها از اکسل";
            this.iExcelToDoc.Hint = "دريافت رديف‌ها از اکسل";
            this.iExcelToDoc.Id = 21;
            this.iExcelToDoc.Name = "iExcelToDoc";
            this.iExcelToDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcelToDoc_ItemClick);
            // 
            // iSaveGrdToExcel
            // 
            this.iSaveGrdToExcel.Caption = "خروجي اکسل جدول";
            this.iSaveGrdToExcel.Hint = "خروجي اکسل جدول";
            this.iSaveGrdToExcel.Id = 22;
            this.iSaveGrdToExcel.Name = "iSaveGrdToExcel";
            this.iSaveGrdToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveGrdToExcel_ItemClick);
            // 
            // iDocDataVew
            // 
            this.iDocDataVew.Caption = "اطلاعات سند";
            this.iDocDataVew.Hint = "اطلاعات سند";
            this.iDocDataVew.Id = 23;
            this.iDocDataVew.Name = "iDocDataVew";
            // 
            // iAccValueShow
            // 
            this.iAccValueShow.Caption = "نمايش اطلاعات حساب";
            this.iAccValueShow.Hint = "نمايش اطلاعات حساب";
            this.iAccValueShow.Id = 24;
            this.iAccValueShow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.iAccValueShow.Name = "iAccValueShow";
            this.iAccValueShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAccValueShow_ItemClick);
            // 
            // iDocRowCreatorTools
            // 
            this.iDocRowCreatorTools.Caption = "ابزار تنظيم رديف";
            this.iDocRowCreatorTools.Hint = "ابزار تنظيم رديف";
            this.iDocRowCreatorTools.Id = 25;
            this.iDocRowCreatorTools.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            this.iDocRowCreatorTools.Name = "iDocRowCreatorTools";
            this.iDocRowCreatorTools.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDocRowCreatorTools_ItemClick);
            // 
            // iDocRowConflictControl
            // 
            this.iDocRowConflictControl.Caption = "کنترل مغايرت رديف‌ها";
            this.iDocRowConflictControl.Hint = "کنترل مغايرت رديف‌ها";
            this.iDocRowConflictControl.Id = 26;
            this.iDocRowConflictControl.Name = "iDocRowConflictControl";
            this.iDocRowConflictControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDocRowConflictControl_ItemClick);
            // 
            // iBalanceDoc
            // 
            this.iBalanceDoc.Caption = "تراز کردن سند";
            this.iBalanceDoc.Hint = "تراز کردن سند";
            this.iBalanceDoc.Id = 27;
            this.iBalanceDoc.Name = "iBalanceDoc";
            this.iBalanceDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iBalanceDoc_ItemClick);
            // 
            // iSaveControlProperty
            // 
            this.iSaveControlProperty.Caption = "ذخيره تنظيمات پنجره";
            this.iSaveControlProperty.Hint = "ذخيره تنظيمات پنجره";
            this.iSaveControlProperty.Id = 28;
            this.iSaveControlProperty.Name = "iSaveControlProperty";
            this.iSaveControlProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveControlProperty_ItemClick);
            // 
            // iDeleteProperties
            // 
            this.iDeleteProperties.Caption = "حذف تنظيمات پنجره";
            this.iDeleteProperties.Hint = "حذف تنظيمات پنجره";
            this.iDeleteProperties.Id = 29;
            this.iDeleteProperties.Name = "iDeleteProperties";
            this.iDeleteProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteProperties_ItemClick);
            // 
            // iClose
            // 
            this.iClose.Caption = "ببند";
            this.iClose.Hint = "ببند";
            this.iClose.Id = 30;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAddRow), new DevExpress.XtraBars.LinkPersistInfo(this.iDelete), new DevExpress.XtraBars.LinkPersistInfo(this.iUpRow), new DevExpress.XtraBars.LinkPersistInfo(this.iDownRow), new DevExpress.XtraBars.LinkPersistInfo(this.iChangeRow), new DevExpress.XtraBars.LinkPersistInfo(this.iDocRowCreatorTools), new DevExpress.XtraBars.LinkPersistInfo(this.iAccValueShow)});
            this.popupMenu1.Manager = this.barManager_1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController_1;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanelCodes });
            // 
            // dockPanelCodes
            // 
            this.dockPanelCodes.Controls.Add(this.dockPanel1_Container);
            this.dockPanelCodes.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelCodes.ID = new System.Guid("2d8a9e21-5c2f-4f0e-9a1b-6a4f3c7d8e10");
            this.dockPanelCodes.Name = "dockPanelCodes";
            this.dockPanelCodes.Options.ShowCloseButton = false;
            this.dockPanelCodes.OriginalSize = new System.Drawing.Size(200, 110);
            this.dockPanelCodes.Size = new System.Drawing.Size(900, 110);
            this.dockPanelCodes.Text = "اطلاعات رديف انتخاب شده";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.uC_AccDocRowDetail1);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // uC_AccDocRowDetail1
            // 
            this.uC_AccDocRowDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_AccDocRowDetail1.Name = "uC_AccDocRowDetail1";
            this.uC_AccDocRowDetail1.Load += new System.EventHandler(this.uC_AccDocRowDetail1_Load);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // accDocRowBindingSource
            // 
            this.accDocRowBindingSource.DataSource = typeof(RATES.BL.Acc.AccDocRow);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdDocMain);
            this.pnlBase.Controls.Add(this.uC_ACC_SumOfSelectedRowsData1);
            this.pnlBase.Controls.Add(this.tblRowTop);
            this.pnlBase.Controls.Add(this.pnlDocHeader);
            this.pnlBase.Size = new System.Drawing.Size(900, 520);
            // 
            // pnlDocHeader
            // 
            this.pnlDocHeader.Controls.Add(this.tableLayoutPanel1);
            this.pnlDocHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocHeader.Name = "pnlDocHeader";
            this.pnlDocHeader.Size = new System.Drawing.Size(900, 52);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox6, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.raxGroupBox1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpDocDetail, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.D_DocDate);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "تاريخ سند";
            // 
            // D_DocDate
            // 
            this.D_DocDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.D_DocDate.Name = "D_DocDate";
            this.D_DocDate.TabIndex = 0;
            this.D_DocDate.EnterMoveNextControl = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.D_ControlCode);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کد کنترل";
            // 
            // D_ControlCode
            // 
            this.D_ControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.D_ControlCode.Name = "D_ControlCode";
            this.D_ControlCode.TabIndex = 0;
            this.D_ControlCode.EnterMoveNextControl = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.D_AttachedQuan);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "تعداد ضمائم";
            // 
            // D_AttachedQuan
            // 
            this.D_AttachedQuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.D_AttachedQuan.Name = "D_AttachedQuan";
            this.D_AttachedQuan.TabIndex = 0;
            this.D_AttachedQuan.EnterMoveNextControl = true;
            // 
            // raxGroupBox1
            // 
            this.raxGroupBox1.Controls.Add(this.txt_referred);
            this.raxGroupBox1.Controls.Add(this.label3);
            this.raxGroupBox1.Controls.Add(this.cmbDocType);
            this.raxGroupBox1.Controls.Add(this.labelControl2);
            this.raxGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox1.Name = "raxGroupBox1";
            this.raxGroupBox1.TabIndex = 3;
            this.raxGroupBox1.TabStop = false;
            this.raxGroupBox1.Text = "نوع سند / ارجاع";
            // 
            // cmbDocType
            // 
            this.cmbDocType.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Properties.Items.AddRange(new object[] { "عادي", "اصلاحي", "افتتاحيه" });
            this.cmbDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDocType.Size = new System.Drawing.Size(90, 20);
            this.cmbDocType.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "نوع:";
            // 
            // txt_referred
            // 
            this.txt_referred.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_referred.Name = "txt_referred";
            this.txt_referred.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Name = "label3";
            this.label3.Text = "ارجاع:";
            // 
            // grpDocDetail
            // 
            this.grpDocDetail.Controls.Add(this.D_TxtDocDetail);
            this.grpDocDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDocDetail.Name = "grpDocDetail";
            this.grpDocDetail.TabIndex = 4;
            this.grpDocDetail.TabStop = false;
            this.grpDocDetail.Text = "شرح سند";
            // 
            // D_TxtDocDetail
            // 
            this.D_TxtDocDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.D_TxtDocDetail.Name = "D_TxtDocDetail";
            this.D_TxtDocDetail.TabIndex = 0;
            this.D_TxtDocDetail.EnterMoveNextControl = true;
            // 
            // tblRowTop
            // 
            this.tblRowTop.ColumnCount = 1;
            this.tblRowTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRowTop.Controls.Add(this.tblRowCode_T1, 0, 0);
            this.tblRowTop.Controls.Add(this.tblRowInner, 0, 1);
            this.tblRowTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblRowTop.Name = "tblRowTop";
            this.tblRowTop.RowCount = 2;
            this.tblRowTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tblRowTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tblRowTop.Size = new System.Drawing.Size(900, 162);
            this.tblRowTop.TabIndex = 1;
            // 
            // tblRowCode_T1
            // 
            this.tblRowCode_T1.ColumnCount = 5;
            this.tblRowCode_T1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblRowCode_T1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tblRowCode_T1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tblRowCode_T1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tblRowCode_T1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tblRowCode_T1.Controls.Add(this.R_Code, 0, 0);
            this.tblRowCode_T1.Controls.Add(this.ccT1Selector, 1, 0);
            this.tblRowCode_T1.Controls.Add(this.R_T3, 2, 0);
            this.tblRowCode_T1.Controls.Add(this.R_T2, 3, 0);
            this.tblRowCode_T1.Controls.Add(this.R_projectSelector, 4, 0);
            this.tblRowCode_T1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblRowCode_T1.Name = "tblRowCode_T1";
            this.tblRowCode_T1.RowCount = 1;
            this.tblRowCode_T1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRowCode_T1.TabIndex = 0;
            // 
            // R_Code
            // 
            this.R_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_Code.LableText = "سرفصل حساب";
            this.R_Code.Name = "R_Code";
            this.R_Code.TabIndex = 0;
            this.R_Code.SelectedItemChanged += new ExtraCodeSelector.SelectedItemChangedHandeler(this.R_Code_SelectedItemChanged);
            // 
            // ccT1Selector
            // 
            this.ccT1Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccT1Selector.Name = "ccT1Selector";
            this.ccT1Selector.TabIndex = 1;
            this.ccT1Selector.Selected_T1_Changing += new ExtraT1Selector.SelectedItemChangingdHandeler(this.ccT1Selector_Selected_T1_Changing);
            // 
            // R_T3
            // 
            this.R_T3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_T3.LableText = "تفصيل 3";
            this.R_T3.Name = "R_T3";
            this.R_T3.TabIndex = 2;
            // 
            // R_T2
            // 
            this.R_T2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_T2.LableText = "تفصيل 2";
            this.R_T2.Name = "R_T2";
            this.R_T2.TabIndex = 3;
            // 
            // R_projectSelector
            // 
            this.R_projectSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_projectSelector.LableText = "پروژه";
            this.R_projectSelector.Name = "R_projectSelector";
            this.R_projectSelector.TabIndex = 4;
            // 
            // tblRowInner
            // 
            this.tblRowInner.ColumnCount = 4;
            this.tblRowInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tblRowInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRowInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tblRowInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tblRowInner.Controls.Add(this.grpValuAndBedBes, 0, 0);
            this.tblRowInner.Controls.Add(this.grpRowDetail, 1, 0);
            this.tblRowInner.Controls.Add(this.R_CheckOrDocumentData1, 2, 0);
            this.tblRowInner.Controls.Add(this.tlay_ISPREORTEMP, 3, 0);
            this.tblRowInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblRowInner.Name = "tblRowInner";
            this.tblRowInner.RowCount = 1;
            this.tblRowInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRowInner.TabIndex = 1;
            // 
            // grpValuAndBedBes
            // 
            this.grpValuAndBedBes.Controls.Add(this.R_ValuAndBedBes);
            this.grpValuAndBedBes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpValuAndBedBes.Name = "grpValuAndBedBes";
            this.grpValuAndBedBes.TabIndex = 0;
            this.grpValuAndBedBes.TabStop = false;
            this.grpValuAndBedBes.Text = "مبلغ";
            // 
            // R_ValuAndBedBes
            // 
            this.R_ValuAndBedBes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_ValuAndBedBes.Name = "R_ValuAndBedBes";
            this.R_ValuAndBedBes.TabIndex = 0;
            this.R_ValuAndBedBes.Load += new System.EventHandler(this.R_ValuAndBedBes_Load);
            this.R_ValuAndBedBes.SelectedBedBesTypeChanged += new UC_ACC_RowValueANDBedBes.SelectedBedBesTypeChangedHandeler(this.R_ValuAndBedBes_SelectedBedBesTypeChanged);
            // 
            // grpRowDetail
            // 
            this.grpRowDetail.Controls.Add(this.R_txtRowDetail);
            this.grpRowDetail.Controls.Add(this.label2);
            this.grpRowDetail.Controls.Add(this.txtYYYYMM);
            this.grpRowDetail.Controls.Add(this.label1);
            this.grpRowDetail.Controls.Add(this.btnAccValueShower);
            this.grpRowDetail.Controls.Add(this.btnDocRowToolsShower);
            this.grpRowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRowDetail.Name = "grpRowDetail";
            this.grpRowDetail.TabIndex = 1;
            this.grpRowDetail.TabStop = false;
            this.grpRowDetail.Text = "شرح رديف";
            // 
            // R_txtRowDetail
            // 
            this.R_txtRowDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.R_txtRowDetail.EnterMoveNextControl = true;
            this.R_txtRowDetail.Name = "R_txtRowDetail";
            this.R_txtRowDetail.TabIndex = 0;
            this.R_txtRowDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.R_txtRowDetail_KeyPress);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Name = "label1";
            this.label1.Text = "سال و ماه:";
            // 
            // txtYYYYMM
            // 
            this.txtYYYYMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtYYYYMM.EnterMoveNextControl = true;
            this.txtYYYYMM.Name = "txtYYYYMM";
            this.txtYYYYMM.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Name = "label2";
            // 
            // btnAccValueShower
            // 
            this.btnAccValueShower.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAccValueShower.DropDownControl = this.poupAccCodeValue;
            this.btnAccValueShower.MenuManager = this.barManager_1;
            this.btnAccValueShower.Name = "btnAccValueShower";
            this.btnAccValueShower.TabIndex = 2;
            this.btnAccValueShower.TabStop = false;
            this.btnAccValueShower.Text = "اطلاعات حساب";
            // 
            // btnDocRowToolsShower
            // 
            this.btnDocRowToolsShower.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDocRowToolsShower.Name = "btnDocRowToolsShower";
            this.btnDocRowToolsShower.TabIndex = 3;
            this.btnDocRowToolsShower.TabStop = false;
            this.btnDocRowToolsShower.Text = "ابزار تنظيم رديف";
            this.btnDocRowToolsShower.Click += new System.EventHandler(this.btnDocRowToolsShower_Click);
            // 
            // R_CheckOrDocumentData1
            // 
            this.R_CheckOrDocumentData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_CheckOrDocumentData1.Name = "R_CheckOrDocumentData1";
            this.R_CheckOrDocumentData1.TabIndex = 2;
            this.R_CheckOrDocumentData1.Load += new System.EventHandler(this.R_CheckOrDocumentData1_Load);
            // 
            // tlay_ISPREORTEMP
            // 
            this.tlay_ISPREORTEMP.ColumnCount = 1;
            this.tlay_ISPREORTEMP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlay_ISPREORTEMP.Controls.Add(this.chk_ISPrePay, 0, 0);
            this.tlay_ISPREORTEMP.Controls.Add(this.chk_ISTempPey, 0, 1);
            this.tlay_ISPREORTEMP.Controls.Add(this.chkRepeatRow, 0, 2);
            this.tlay_ISPREORTEMP.Controls.Add(this.chkBestFitGrd, 0, 3);
            this.tlay_ISPREORTEMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlay_ISPREORTEMP.Name = "tlay_ISPREORTEMP";
            this.tlay_ISPREORTEMP.RowCount = 4;
            this.tlay_ISPREORTEMP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlay_ISPREORTEMP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlay_ISPREORTEMP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlay_ISPREORTEMP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlay_ISPREORTEMP.TabIndex = 3;
            // 
            // chk_ISPrePay
            // 
            this.chk_ISPrePay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_ISPrePay.Name = "chk_ISPrePay";
            this.chk_ISPrePay.Properties.Caption = "از محل پيش پرداخت سنواتي";
            this.chk_ISPrePay.TabIndex = 0;
            this.chk_ISPrePay.CheckedChanged += new System.EventHandler(this.chk_ISPrePay_CheckedChanged);
            this.chk_ISPrePay.VisibleChanged += new System.EventHandler(this.chk_ISPrePay_VisibleChanged);
            this.chk_ISPrePay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.chk_ISPrePay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_KeyPress);
            // 
            // chk_ISTempPey
            // 
            this.chk_ISTempPey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_ISTempPey.Name = "chk_ISTempPey";
            this.chk_ISTempPey.Properties.Caption = "از محل علي الحساب";
            this.chk_ISTempPey.TabIndex = 1;
            this.chk_ISTempPey.CheckedChanged += new System.EventHandler(this.chk_ISTempPey_CheckedChanged);
            this.chk_ISTempPey.VisibleChanged += new System.EventHandler(this.chk_ISTempPey_VisibleChanged);
            this.chk_ISTempPey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.chk_ISTempPey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_KeyPress);
            // 
            // chkRepeatRow
            // 
            this.chkRepeatRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRepeatRow.Name = "chkRepeatRow";
            this.chkRepeatRow.Properties.Caption = "تکرار رديف قبل";
            this.chkRepeatRow.TabIndex = 2;
            this.chkRepeatRow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.chkRepeatRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_KeyPress);
            // 
            // chkBestFitGrd
            // 
            this.chkBestFitGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBestFitGrd.Name = "chkBestFitGrd";
            this.chkBestFitGrd.Properties.Caption = "تنظيم عرض ستون‌ها";
            this.chkBestFitGrd.TabIndex = 3;
            this.chkBestFitGrd.CheckedChanged += new System.EventHandler(this.chkBestFitGrd_CheckedChanged);
            this.chkBestFitGrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.chkBestFitGrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "";
            // 
            // poupAccCodeValue
            // 
            this.poupAccCodeValue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.poupAccCodeValue.Controls.Add(this.ucCodeValeu);
            this.poupAccCodeValue.Manager = this.barManager_1;
            this.poupAccCodeValue.Name = "poupAccCodeValue";
            this.poupAccCodeValue.ShowCloseButton = true;
            this.poupAccCodeValue.Size = new System.Drawing.Size(603, 292);
            this.poupAccCodeValue.Visible = false;
            this.poupAccCodeValue.Popup += new System.EventHandler(this.poupAccCodeValue_Popup);
            // 
            // ucCodeValeu
            // 
            this.ucCodeValeu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCodeValeu.Name = "ucCodeValeu";
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.Controls.Add(this.raTableLayoutPanel1);
            this.popupControlContainer1.Manager = this.barManager_1;
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Size = new System.Drawing.Size(260, 34);
            this.popupControlContainer1.Visible = false;
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 3;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.labelT1, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.txtAccCode, 1, 0);
            this.raTableLayoutPanel1.Controls.Add(this.btnOk, 2, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 1;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelT1
            // 
            this.labelT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelT1.Name = "labelT1";
            this.labelT1.Text = "كد حساب جديد:";
            // 
            // txtAccCode
            // 
            this.txtAccCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccCode.Name = "txtAccCode";
            this.txtAccCode.TextChanged += new System.EventHandler(this.txtAccCode_TextChanged);
            // 
            // btnOk
            // 
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تائيد";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // uC_ACC_SumOfSelectedRowsData1
            // 
            this.uC_ACC_SumOfSelectedRowsData1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uC_ACC_SumOfSelectedRowsData1.Name = "uC_ACC_SumOfSelectedRowsData1";
            this.uC_ACC_SumOfSelectedRowsData1.Size = new System.Drawing.Size(900, 60);
            this.uC_ACC_SumOfSelectedRowsData1.TabIndex = 3;
            this.uC_ACC_SumOfSelectedRowsData1.Visible = false;
            // 
            // grdDocMain
            // 
            this.grdDocMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocMain.MainView = this.grvBandedMaster;
            this.grdDocMain.Name = "grdDocMain";
            this.grdDocMain.TabIndex = 2;
            this.grdDocMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvBandedMaster });
            // 
            // grvBandedMaster
            // 
            this.grvBandedMaster.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { this.grdBCoding, this.gridBand1, this.gridBand4, this.gridBand2, this.gridBand3 });
            this.grvBandedMaster.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { this.colRowNo, this.colCode1, this.colCCCode, this.colOrganUnitId, this.colOrganUnitName, this.colPCode, this.colT1code, this.colT2Id, this.colT2Code, this.colT3Code, this.colDetail, this.colMadrak, this.colDateHS, this.colYYYYMM, this.colNBed, this.colNBes, this.colBed, this.colBes, this.colCheckNo, this.colCheckDateHS, this.colQuantity, this.colVahed, this.colMonyName, this.colMonyRatio, this.colTotalBedM, this.colTotalBesM });
            this.grvBandedMaster.GridControl = this.grdDocMain;
            this.grvBandedMaster.Name = "grvBandedMaster";
            this.grvBandedMaster.OptionsBehavior.Editable = false;
            this.grvBandedMaster.OptionsBehavior.AutoPopulateColumns = false;
            this.grvBandedMaster.OptionsSelection.MultiSelect = true;
            this.grvBandedMaster.OptionsView.ShowFooter = true;
            this.grvBandedMaster.OptionsView.ShowGroupPanel = false;
            this.grvBandedMaster.OptionsView.ShowAutoFilterRow = true;
            this.grvBandedMaster.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvBandedMaster_FocusedRowChanged);
            this.grvBandedMaster.ColumnFilterChanged += new System.EventHandler(this.grvBandedMaster_ColumnFilterChanged);
            this.grvBandedMaster.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grvBandedMaster_BeforeLeaveRow);
            this.grvBandedMaster.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grvBandedMaster_SelectionChanged);
            // 
            // grdBCoding
            // 
            this.grdBCoding.Caption = "كدينگ";
            this.grdBCoding.Columns.Add(this.colRowNo);
            this.grdBCoding.Columns.Add(this.colCode1);
            this.grdBCoding.Columns.Add(this.colCCCode);
            this.grdBCoding.Columns.Add(this.colOrganUnitId);
            this.grdBCoding.Columns.Add(this.colOrganUnitName);
            this.grdBCoding.Columns.Add(this.colPCode);
            this.grdBCoding.Columns.Add(this.colT1code);
            this.grdBCoding.Columns.Add(this.colT2Id);
            this.grdBCoding.Columns.Add(this.colT2Code);
            this.grdBCoding.Columns.Add(this.colT3Code);
            this.grdBCoding.Name = "grdBCoding";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "سند";
            this.gridBand1.Columns.Add(this.colDetail);
            this.gridBand1.Columns.Add(this.colMadrak);
            this.gridBand1.Columns.Add(this.colDateHS);
            this.gridBand1.Columns.Add(this.colYYYYMM);
            this.gridBand1.Name = "gridBand1";
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "مبالغ";
            this.gridBand4.Columns.Add(this.colNBed);
            this.gridBand4.Columns.Add(this.colNBes);
            this.gridBand4.Columns.Add(this.colBed);
            this.gridBand4.Columns.Add(this.colBes);
            this.gridBand4.Name = "gridBand4";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "توضيحات";
            this.gridBand2.Columns.Add(this.colCheckNo);
            this.gridBand2.Columns.Add(this.colCheckDateHS);
            this.gridBand2.Columns.Add(this.colQuantity);
            this.gridBand2.Columns.Add(this.colVahed);
            this.gridBand2.Columns.Add(this.colMonyName);
            this.gridBand2.Columns.Add(this.colMonyRatio);
            this.gridBand2.Name = "gridBand2";
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "جمع كل";
            this.gridBand3.Columns.Add(this.colTotalBedM);
            this.gridBand3.Columns.Add(this.colTotalBesM);
            this.gridBand3.Name = "gridBand3";
            // 
            // colRowNo
            // 
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.Visible = true;
            // 
            // colCode1
            // 
            this.colCode1.Caption = "كد حساب";
            this.colCode1.FieldName = "CodeCode";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.ReadOnly = true;
            this.colCode1.Visible = true;
            // 
            // colCCCode
            // 
            this.colCCCode.Caption = "مركز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.OptionsColumn.ReadOnly = true;
            this.colCCCode.Visible = true;
            // 
            // colOrganUnitId
            // 
            this.colOrganUnitId.Caption = "شناسه واحد سازماني";
            this.colOrganUnitId.FieldName = "OrganUnitId";
            this.colOrganUnitId.Name = "colOrganUnitId";
            this.colOrganUnitId.OptionsColumn.ReadOnly = true;
            this.colOrganUnitId.Visible = true;
            // 
            // colOrganUnitName
            // 
            this.colOrganUnitName.Caption = "واحد سازماني";
            this.colOrganUnitName.FieldName = "OrganUnitName";
            this.colOrganUnitName.Name = "colOrganUnitName";
            this.colOrganUnitName.OptionsColumn.ReadOnly = true;
            this.colOrganUnitName.Visible = true;
            // 
            // colPCode
            // 
            this.colPCode.Caption = "پروژه";
            this.colPCode.FieldName = "ProjectCode";
            this.colPCode.Name = "colPCode";
            this.colPCode.OptionsColumn.ReadOnly = true;
            this.colPCode.Visible = true;
            // 
            // colT1code
            // 
            this.colT1code.Caption = "تفصيل 1";
            this.colT1code.FieldName = "T1Code";
            this.colT1code.Name = "colT1code";
            this.colT1code.OptionsColumn.ReadOnly = true;
            this.colT1code.Visible = true;
            // 
            // colT2Id
            // 
            this.colT2Id.Caption = "شناسه تفصيل 2";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.OptionsColumn.ReadOnly = true;
            this.colT2Id.Visible = true;
            // 
            // colT2Code
            // 
            this.colT2Code.Caption = "تفصيل 2";
            this.colT2Code.FieldName = "T2Code";
            this.colT2Code.Name = "colT2Code";
            this.colT2Code.OptionsColumn.ReadOnly = true;
            this.colT2Code.Visible = true;
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "تفصيل 3";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.Visible = true;
            // 
            // colDetail
            // 
            this.colDetail.Caption = "شرح رديف";
            this.colDetail.FieldName = "Detail";
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.ReadOnly = true;
            this.colDetail.Visible = true;
            // 
            // colMadrak
            // 
            this.colMadrak.Caption = "مدرك";
            this.colMadrak.FieldName = "Document";
            this.colMadrak.Name = "colMadrak";
            this.colMadrak.OptionsColumn.ReadOnly = true;
            this.colMadrak.Visible = true;
            // 
            // colDateHS
            // 
            this.colDateHS.Caption = "تاريخ";
            this.colDateHS.FieldName = "DateHSStr";
            this.colDateHS.Name = "colDateHS";
            this.colDateHS.OptionsColumn.ReadOnly = true;
            this.colDateHS.Visible = true;
            // 
            // colYYYYMM
            // 
            this.colYYYYMM.Caption = "سال و ماه";
            this.colYYYYMM.FieldName = "YYYYMM";
            this.colYYYYMM.Name = "colYYYYMM";
            this.colYYYYMM.OptionsColumn.ReadOnly = true;
            this.colYYYYMM.Visible = true;
            // 
            // colNBed
            // 
            this.colNBed.Caption = "بدهكار نقدي";
            this.colNBed.FieldName = "NBed";
            this.colNBed.Name = "colNBed";
            this.colNBed.OptionsColumn.ReadOnly = true;
            this.colNBed.Visible = true;
            // 
            // colNBes
            // 
            this.colNBes.Caption = "بستانكار نقدي";
            this.colNBes.FieldName = "NBes";
            this.colNBes.Name = "colNBes";
            this.colNBes.OptionsColumn.ReadOnly = true;
            this.colNBes.Visible = true;
            // 
            // colBed
            // 
            this.colBed.Caption = "بدهكار";
            this.colBed.FieldName = "Bed";
            this.colBed.Name = "colBed";
            this.colBed.OptionsColumn.ReadOnly = true;
            this.colBed.Visible = true;
            // 
            // colBes
            // 
            this.colBes.Caption = "بستانكار";
            this.colBes.FieldName = "Bes";
            this.colBes.Name = "colBes";
            this.colBes.OptionsColumn.ReadOnly = true;
            this.colBes.Visible = true;
            // 
            // colCheckNo
            // 
            this.colCheckNo.Caption = "شماره چك";
            this.colCheckNo.FieldName = "ChekNo";
            this.colCheckNo.Name = "colCheckNo";
            this.colCheckNo.OptionsColumn.ReadOnly = true;
            this.colCheckNo.Visible = true;
            // 
            // colCheckDateHS
            // 
            this.colCheckDateHS.Caption = "تاريخ چك";
            this.colCheckDateHS.FieldName = "CheckDateHSStr";
            this.colCheckDateHS.Name = "colCheckDateHS";
            this.colCheckDateHS.OptionsColumn.ReadOnly = true;
            this.colCheckDateHS.Visible = true;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "مقدار";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            // 
            // colVahed
            // 
            this.colVahed.Caption = "واحد";
            this.colVahed.FieldName = "Measure";
            this.colVahed.Name = "colVahed";
            this.colVahed.OptionsColumn.ReadOnly = true;
            this.colVahed.Visible = true;
            // 
            // colMonyName
            // 
            this.colMonyName.Caption = "نوع ارز";
            this.colMonyName.FieldName = "MonyName";
            this.colMonyName.Name = "colMonyName";
            this.colMonyName.OptionsColumn.ReadOnly = true;
            this.colMonyName.Visible = true;
            // 
            // colMonyRatio
            // 
            this.colMonyRatio.Caption = "نرخ تسعير";
            this.colMonyRatio.FieldName = "MonyRatio";
            this.colMonyRatio.Name = "colMonyRatio";
            this.colMonyRatio.OptionsColumn.ReadOnly = true;
            this.colMonyRatio.Visible = true;
            // 
            // colTotalBedM
            // 
            this.colTotalBedM.Caption = "جمع بدهكار";
            this.colTotalBedM.FieldName = "TotalBed";
            this.colTotalBedM.Name = "colTotalBedM";
            this.colTotalBedM.OptionsColumn.ReadOnly = true;
            this.colTotalBedM.Visible = true;
            // 
            // colTotalBesM
            // 
            this.colTotalBesM.Caption = "جمع بستانكار";
            this.colTotalBesM.FieldName = "TotalBes";
            this.colTotalBesM.Name = "colTotalBesM";
            this.colTotalBesM.OptionsColumn.ReadOnly = true;
            this.colTotalBesM.Visible = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Title = "ذخيره سند در فايل";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "بازيابي سند از فايل";
            // 
            // UC_ACC_DocCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupControlContainer1);
            this.Controls.Add(this.poupAccCodeValue);
            this.Controls.Add(this.dockPanelCodes);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LableText = "تنظيم سند";
            this.MessageCode = "پنجره تنظيم سند";
            this.Name = "UC_ACC_DocCreator";
            this.Size = new System.Drawing.Size(900, 680);
            this.Load += new System.EventHandler(this.UC_ACC_DocCreator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTaraz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBandedMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poupAccCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
