/*
 * A DevExpress report control for an aggregated amortization report, whose title and visible
 * filters depend on the CardsListType it is built with. The constructor calls
 * moreInitializeComponent, which stores the type, sets the title and hooks the closing event. On
 * close, that event writes the grid layout to a settings file unless the user has just deleted the
 * settings. The lblCounter label doubles as the loading flag: while it is visible, CanClose asks
 * the user before letting the window close. Selected rows are kept in a lazily created list whose
 * Ids can be read out, and the report type's numeric value becomes part of the settings file
 * names, so each type keeps its own layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.BL.AST;
using RATES.BL.Helper;
using static TELVEVIO.UI.Utils;
using RATES.BL.Helper.Interfaces;
using TELVEVIO.UI.Controls;
using System.IO;
using TELVEVIO.UI.Interfaces;
using DevExpress.XtraGrid.Columns;

namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_GeneralAmorReport : TELVEVIO.UI.Controls.BaseControl
    {
        private void UC_AST_CardsReport_ParentClosed(object sender, ControlEventArgs e) { }

        private T3 _LogedUser;
        private T3 _LogedUserOwner;
        private int estehlakAnbashte_Code;
        private int hazineEstehlak_Code;
        private int darae_Code;

        /// <summary>
        /// Set once by moreInitializeComponent and then read for the title, for the visibility of
        /// t3Selector1 and as the numeric part of both settings file names.
        /// </summary>
        CardsListType typeOfData;
        /// <summary>
        /// Filled lazily: DataOnForm calls SetDataSource only while this is still null.
        /// </summary>
        List<AST_CardRPTBaseAmor> dataOnForm;
        List<AST_CardRPTBaseAmor> dataOnForm2;
        /// <summary>
        /// Backing list for SelectedDatdForEdit; it stays null until that method is first called.
        /// </summary>
        List<AST_CardRPTBase> _SelectedDatdForEdit;

        /// <summary>
        /// Runtime-only setup run by the constructor. Setting AllValueReturned to false shows
        /// lblCounter, so from here on CanClose treats the window as still loading until something
        /// sets it back to true.
        /// </summary>
        private void moreInitializeComponent(CardsListType type)
        {
            AllValueReturned = false;
            typeOfData = type;
            switch (type)
            {
                case CardsListType.T3AndChiledsData:
                    LableText = "گزارش تجمیعی استهلاک";
                    break;
                case CardsListType.T3AndChiledsDatasetad:
                    LableText = "گزارش تجمیعی استهلاک واحد ها در ستاد";
                    break;
            }
            daraeCode.FilterCode = "2";
            MessageCode = "پنجره " + LableText;
            EV_ClosingReporter += new TELVEVIO.UI.ControlClosingHandler(UC_AST_CardsReport_EV_ClosingReporter);
            t3Selector1.Visible = (typeOfData & CardsListType.T3AndChiledsDatasetad) == CardsListType.T3AndChiledsDatasetad ? true : false; ;
        }

        /// <summary>
        /// Cleared only by iDeleteProperties_ItemClick, so that closing the window right after
        /// deleting the settings does not write the grid file again.
        /// </summary>
        bool SaveFRTPRO = true;
        public bool SendDocForModifyPastYears = true;
        public CardInitiallItems.SendDocType SendDocType = CardInitiallItems.SendDocType.T3;

        /// <summary>
        /// Builds the report for one CardsListType; the type cannot be changed afterwards by any
        /// method shown here.
        /// </summary>
        public UC_AST_GeneralAmorReport(CardsListType type)
        {
            InitializeComponent();
            // When BELDEVAN.RUNTIME is false, only the designer-built controls exist. No title is
            // set, no closing handler is attached and lblCounter is not shown as a loading flag.
            if (!BELDEVAN.RUNTIME)
                return;
            moreInitializeComponent(type);
        }

        /// <summary>
        /// Runs when the host reports that the control is closing. It saves the grid layout unless
        /// SaveFRTPRO was cleared, and it never sets cancel, so it never blocks the close.
        /// </summary>
        void UC_AST_CardsReport_EV_ClosingReporter(Control control, ref bool cancel)
        {
            if (!SaveFRTPRO)
                return;
            // The save handler ignores both of its arguments, which is why the control and a null
            // event argument can be passed here.
            this.iSaveControlProperty_ItemClick(control, null);
        }

        void UC_AST_CardsReport_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Returns the type given to the constructor; it keeps its default value if
        /// moreInitializeComponent never ran.
        /// </summary>
        public CardsListType TypeOfData() { return typeOfData; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        List<AST_CardRPTBaseAmor> DataOnForm()
        {
            if (dataOnForm == null)
                this.SetDataSource();
            return dataOnForm;
        }

        /// <summary>
        /// Never returns null. Every caller gets the same list instance, so rows added through one
        /// call are seen by SelectedIdsForEdit and by any later caller.
        /// </summary>
        public List<AST_CardRPTBase> SelectedDatdForEdit()
        {
            if (_SelectedDatdForEdit == null)
                _SelectedDatdForEdit = new List<AST_CardRPTBase>();
            return _SelectedDatdForEdit;
        }

        /// <summary>
        /// Builds a new list on each call, with the Ids in selection order. Duplicates are kept,
        /// and an empty selection gives an empty list rather than null.
        /// </summary>
        public List<long> SelectedIdsForEdit()
        {
            List<long> ret = new List<long>();
            foreach (var item in SelectedDatdForEdit())
            {
                ret.Add(item.Id);
            }
            return ret;
        }

        /// <summary>
        /// No separate field backs this: a visible lblCounter means values are still being read.
        /// Reading true means the label is hidden, and setting true hides it.
        /// </summary>
        private bool AllValueReturned
        {
            get
            {
                return !this.lblCounter.Visible;
            }

            set
            {
                this.lblCounter.Visible = !value;
            }
        }

        /// <summary>
        /// When loading is still in progress, the user is asked whether to cancel and close;
        /// answering no returns false and keeps the window open. In every other path the flag is
        /// forced to true, which hides lblCounter, so the method returns true.
        /// </summary>
        public override bool CanClose()
        {
            if (!AllValueReturned)
                if (!CallQuesstion("نرم\u200C\u200Cافزار در حال خواندن اطلاعات است، آيا انصراف داده و پنجره را مي\u200C\u200Cبنديد؟"))
                    return false;
            AllValueReturned = true;
            return AllValueReturned;
        }

        DateTime startTime;
        int typeindex = 0;

        public DialogResult DialogResult;
        private bool FRTProDataCleared;
        private System.ComponentModel.IContainer components;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private System.Windows.Forms.ImageList imageList1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem iResetForm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.BindingSource iCardInitiallItemsBindingSource;
        private System.Windows.Forms.BindingSource aSTCardRPTBaseBindingSource;
        /// <summary>
        /// Its Visible property is the loading state that AllValueReturned reads and writes; hiding
        /// or showing it elsewhere changes what CanClose does.
        /// </summary>
        private System.Windows.Forms.Label lblCounter;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl pnlShow;
        private DevExpress.XtraEditors.SimpleButton btnShowGeneral;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl pnlStop;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date fHLastDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date tHLastDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date fBuyDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date tBuyDate;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date fStartDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date tStartDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private System.Windows.Forms.CheckBox chkCards;
        /// <summary>
        /// The three account code selectors; moreInitializeComponent sets a FilterCode only on
        /// daraeCode.
        /// </summary>
        private RATES.UI.ACC.Controls.ExtraIndividualCodeSelector hazineEstehlakCode;
        private RATES.UI.ACC.Controls.ExtraIndividualCodeSelector estehlakAnbashteCode;
        private RATES.UI.ACC.Controls.ExtraIndividualCodeSelector daraeCode;
        private DevExpress.XtraEditors.PanelControl pnlBtnsextra;
        private DevExpress.XtraEditors.SimpleButton btnShowGiftCards;
        private DevExpress.XtraEditors.SimpleButton btnShowTransferredCards;
        private DevExpress.XtraEditors.SimpleButton btnShowDeletedCards;
        private DevExpress.XtraEditors.SimpleButton btnShowDropedCards;
        private DevExpress.XtraEditors.SimpleButton btnShowSoldCards;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalAmor;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalRecordprice;
        private DevExpress.XtraGrid.Columns.GridColumn colToT3Id;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredToDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredFromDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colIMDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colEXDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalize;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalization;
        private DevExpress.XtraGrid.Columns.GridColumn colASTTYpeIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colASTTYpeName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmortizationTypeIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colAmortizationTypeNIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colAmortizationTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCCId;
        private DevExpress.XtraGrid.Columns.GridColumn colCostCenterId;
        private DevExpress.XtraGrid.Columns.GridColumn colExportRowId;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsId;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsParentId;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDescending;
        private DevExpress.XtraGrid.Columns.GridColumn colIsForModify;
        private DevExpress.XtraGrid.Columns.GridColumn colL0Id;
        private DevExpress.XtraGrid.Columns.GridColumn colL0Name;
        private DevExpress.XtraGrid.Columns.GridColumn colL1Id;
        private DevExpress.XtraGrid.Columns.GridColumn colL1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colL2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colL2Name;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Id;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colLstDocDateStr;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirectImport;
        private DevExpress.XtraGrid.Columns.GridColumn colImportKindIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colImportKindIndexType;
        private DevExpress.XtraGrid.Columns.GridColumn colMinValue;
        private DevExpress.XtraGrid.Columns.GridColumn colMustSave;
        private DevExpress.XtraGrid.Columns.GridColumn colRateName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptId;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MId;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MName;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Id;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colAllOthers;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colEditable;
        private DevExpress.XtraGrid.Columns.GridColumn colEtc;
        private DevExpress.XtraGrid.Columns.GridColumn colExpert;
        private DevExpress.XtraGrid.Columns.GridColumn colHasDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colInstall;
        private DevExpress.XtraGrid.Columns.GridColumn colNotEditable;
        private DevExpress.XtraGrid.Columns.GridColumn colNotUseExpertAsRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeAmortization;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordAmortizationFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordPriceFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colRepair;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDateOrExpertDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDateOrExpertDateStr;
        private DevExpress.XtraGrid.Columns.GridColumn colTransport;
        private DevExpress.XtraGrid.Columns.GridColumn colUseExpertAsRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUseUserAmortization;
        private DevExpress.XtraGrid.Columns.GridColumn colEditorId;
        private DevExpress.XtraGrid.Columns.GridColumn colEditorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectImpExpRowId;
        private DevExpress.XtraGrid.Columns.GridColumn colLastState;
        private DevExpress.XtraGrid.Columns.GridColumn colEnterdValueForSaleOrDrop;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDocSavabegh;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDocRH;
        /// <summary>
        /// Shown only when typeOfData carries the T3AndChiledsDatasetad bits; see
        /// moreInitializeComponent.
        /// </summary>
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector1;
        private DevExpress.XtraGrid.GridControl grd;
        /// <summary>
        /// The grid view whose layout FRTPro.SaveData writes to GrvPropertiesFileFullName.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRecPriceY;
        private DevExpress.XtraGrid.Columns.GridColumn colAmortization;
        private DevExpress.XtraGrid.Columns.GridColumn colY_6;
        private DevExpress.XtraGrid.Columns.GridColumn colY_5;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeEndValue;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colDaraEcode;
        private DevExpress.XtraGrid.Columns.GridColumn colHazineEstehlak;
        private DevExpress.XtraGrid.Columns.GridColumn colEstehlakeAnbashte;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colEvRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordPriceAfterEV;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colYEV_6;
        private DevExpress.XtraGrid.Columns.GridColumn colYA_6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colHLastStateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHLastState;
        private DevExpress.XtraGrid.Columns.GridColumn colStarterDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods2;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDropValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL2Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculatetypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRateForCalculate;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyDateStr;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colExportOrImportId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFromDirectImport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgDaraEcode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgHazineEstehlak;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgEstehlakeAnbashte;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colSellValue;
        private DevExpress.XtraGrid.Columns.GridColumn colLastYearState;
        private DevExpress.XtraGrid.Columns.GridColumn colToT3IdCode;
        private DevExpress.XtraGrid.Columns.GridColumn colToT3IdName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCardId;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferDateStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLifeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluationValue;
        private DevExpress.XtraGrid.Columns.GridColumn colYR_5;
        private DevExpress.XtraGrid.Columns.GridColumn colYA_5;
        private DevExpress.XtraGrid.Views.Card.CardView cardView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculateOldtypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgRate;
        private DevExpress.XtraGrid.Columns.GridColumn colrevaluationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInidocdateStr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit SelectiveAmorY;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit SelectiveAmorYR;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit SelectiveAmorYA;
        private DevExpress.XtraGrid.Columns.GridColumn colY_0;
        private DevExpress.XtraGrid.Columns.GridColumn colY_1;
        private DevExpress.XtraGrid.Columns.GridColumn colY_2;
        private DevExpress.XtraGrid.Columns.GridColumn colY_3;
        private DevExpress.XtraGrid.Columns.GridColumn colY_4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cardBuy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit caardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colImportKindIndexTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluateAccCode;
        private DevExpress.XtraGrid.Columns.GridColumn colImpairAccCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDateDropedCardsStr;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluationReduce;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluationsurplus;
        private DevExpress.XtraEditors.SimpleButton btnSaveFormSettings;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFormSettings;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum1;
        private DevExpress.XtraBars.BarButtonItem iExcel;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string FRTProVerAndType
        {
            get
            {
                return "V" + "2066" + "" + "AST" + ".ini";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string GrvPropertiesFileFullName
        {
            get
            {
                return FRTPro.Path +
                    this.Name + " GRVB " + ((int)typeOfData).ToString() +
                    this.FRTProVerAndType;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string BarPropertiesFileFullName
        {
            get
            {
                return FRTPro.Path +
                    this.Name + "BARM " + ((int)typeOfData).ToString() +
                    this.FRTProVerAndType;
            }
        }

        /// <summary>
        /// Writes the current layout of grv as a GridView settings file at the type-specific path.
        /// Because the path depends on Name and typeOfData, two instances with the same name and
        /// type share one file.
        /// </summary>
        private void iSaveControlProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FRTPro.SaveData(FRTPro.FileType.GridView, this.grv, this.GrvPropertiesFileFullName);
        }

        /// <summary>
        /// Deletes both layout files that exist, tells the user through CallSendMessage to close
        /// and reopen the window, and then clears SaveFRTPRO so the closing handler does not
        /// recreate the grid file.
        /// </summary>
        private void iDeleteProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each file is checked and deleted separately, so a missing grid file does not
                // stop the bar file from being removed.
                if (File.Exists(GrvPropertiesFileFullName))
                    File.Delete(GrvPropertiesFileFullName);
                if (File.Exists(BarPropertiesFileFullName))
                    File.Delete(BarPropertiesFileFullName);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
                // This runs only after both deletions and the message succeed. If, for example,
                // the grid file is deleted but deleting the bar file throws, control jumps to the
                // catch, SaveFRTPRO stays true, and closing the window writes the grid file again.
                SaveFRTPRO = false;
            }
            catch (System.Exception ex)
            {
                // Any exception from the file operations or the message is passed to CallSendError
                // instead of propagating to the bar item click.
                CallSendError(ex);
            }
        }

        /// <summary>
        /// Disables the six show buttons and the refresh bar item together. It only turns them off
        /// and keeps no record of their earlier state, so nothing here can restore them.
        /// </summary>
        void SetBtns()
        {
            this.btnShowGeneral.Enabled = false;
            this.btnShowDeletedCards.Enabled = false;
            this.btnShowDropedCards.Enabled = false;
            this.btnShowGiftCards.Enabled = false;
            this.btnShowSoldCards.Enabled = false;
            this.btnShowTransferredCards.Enabled = false;
            this.iRefresh.Enabled = false;
        }
    }
}
