/*
 * Shows asset cards with their amortization figures in a DevExpress grid, filtered by three
 * article-level selectors and a T3 selector. From the grid, the user can open per-card
 * amortization detail and history dialogs, or issue an accounting document for eligible cards. The
 * show buttons first require a level-3 article. They then either load through SetDataSource or
 * clear the cached rows when those rows hold a different state before handing off to
 * DoOnButtonControlClick. dataOnForm is the shared row cache: DataOnForm fills it lazily, and
 * DataForSendDoc keeps its own id list built from it. The AllValueReturned flag is set by the stop
 * button and by both close paths, and it decides whether closing needs a confirmation question.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI;
using RATES.BL;
using RATES.BL.Helper;
using RATES.BL.AST;
using RATES.BL.STK;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using DevExpress.XtraBars;
using RATES.BL.CRDT;
using System.Drawing;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_CardsAmorByYearReport : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Read by every amortization button handler: when a T3 is selected and this is
        /// T3AndChiledsData or SetadWithDocAndWithoutDoc, the selected T3 id goes to the details
        /// form instead of the logged-in user's T3 id.
        /// </summary>
        CardsListType typeOfControl;
        /// <summary>
        /// Passed unchanged as the third argument to every frm_AST_CardsAmorDetails opened from the
        /// grid.
        /// </summary>
        int typeindex;
        /// <summary>
        /// The designer call comes first; the type-specific setup runs only when BELDEVAN.RUNTIME
        /// is true, so the control can be built without it.
        /// </summary>
        public UC_AST_CardsAmorByYearReport(UC_AST_CardsAmorByYearReport.CardsListType type)
        {
            InitializeComponent();
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                moreInitializeComponent(type);
            }
        }

        /// <summary>
        /// Compared in btnShow_Click with SetadWithDocAndWithoutDoc to choose which validation
        /// message is shown when nothing is selected.
        /// </summary>
        private CardsListType typeOfData;
        /// <summary>
        /// Null means not loaded yet, and DataOnForm then calls SetDataSource. An empty list, such
        /// as the one chk_Accrual_CheckedChanged assigns, is not null, so DataOnForm returns it as
        /// it is without reloading.
        /// </summary>
        private List<AST_CardRPTBaseAmor> dataOnForm = null;
        bool FRTProDataCleared = false;
        private List<AST_CardRPTBaseAmor> _SelectedDatdForEdit = null;
        /// <summary>
        /// Once this is non-null, DataForSendDoc returns it without filtering the rows again.
        /// </summary>
        private List<long> _DataForSendDoc = null;
        public DialogResult DialogResult;
        int lstLoaded = 0;
        DateTime startTime;
        bool addToLoaded = false;

        #region Designer Fields
        private System.ComponentModel.IContainer components;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeEndValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods2;
        private DevExpress.XtraGrid.Columns.GridColumn colStarterDate;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.ImageList imageList1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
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
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDropValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL2Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colRateForCalculate;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyDateStr;
        private System.Windows.Forms.BindingSource iCardInitiallItemsBindingSource;
        private System.Windows.Forms.BindingSource aSTCardRPTBaseBindingSource;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iSendDoc;
        private System.Windows.Forms.Label lblCounter;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraEditors.PanelControl pnlShow;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculatetypeName;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl pnlStop;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraBars.BarButtonItem iDelCards;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraBars.BarButtonItem iFinalizeCards;
        private DevExpress.XtraGrid.Columns.GridColumn colExportOrImportId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFromDirectImport;
        private DevExpress.XtraBars.BarButtonItem iSendForChangeLocation;
        private DevExpress.XtraBars.BarButtonItem iSaleSelectedCard;
        private DevExpress.XtraEditors.PopupContainerControl popSale;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOKSale;
        private DevExpress.XtraEditors.SimpleButton btnCancelSale;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSaleId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtSaleDate;
        private TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_ txtSaleValue;
        private DevExpress.XtraEditors.TextEdit txtSaleNote;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PopupContainerControl popDropCard;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit txtDropNote;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtDropDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtDropId;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnOkDrop;
        private DevExpress.XtraEditors.SimpleButton btnCancelDrop;
        private DevExpress.XtraBars.BarButtonItem iDropSelectedCard;
        private DevExpress.XtraEditors.PanelControl pnlConditions;
        private RATES.UI.ORG.Controls.T3.T3Selector T3Selector;
        private DevExpress.XtraEditors.PanelControl pnlBtnsextra;
        private DevExpress.XtraEditors.SimpleButton btnShowDeletedCards;
        private DevExpress.XtraEditors.SimpleButton btnShowDropedCards;
        private DevExpress.XtraEditors.SimpleButton btnShowSoldCards;
        private DevExpress.XtraBars.BarButtonItem iPreintBarCode;
        private DevExpress.XtraEditors.PopupContainerControl popPrintBarCode;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnOkBarCodePrint;
        private DevExpress.XtraEditors.SimpleButton btnCancelBarCodePrint;
        private DevExpress.XtraEditors.CheckEdit chkPrintBarCodeDataTypeAll;
        private DevExpress.XtraEditors.CheckEdit chkPrintBarCodeDataTypeSelected;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colY_5;
        private DevExpress.XtraGrid.Columns.GridColumn colY_6;
        private DevExpress.XtraGrid.Columns.GridColumn colHLastState;
        private DevExpress.XtraGrid.Columns.GridColumn colHLastStateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRecPriceY;
        private DevExpress.XtraGrid.Columns.GridColumn colDaraEcode;
        private DevExpress.XtraGrid.Columns.GridColumn colHazineEstehlak;
        private DevExpress.XtraGrid.Columns.GridColumn colEstehlakeAnbashte;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colSellValue;
        private DevExpress.XtraGrid.Columns.GridColumn colLastYearState;
        private DevExpress.XtraGrid.Columns.GridColumn colToT3IdCode;
        private DevExpress.XtraGrid.Columns.GridColumn colToT3IdName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCardId;
        private DevExpress.XtraEditors.SimpleButton btnShowGiftCards;
        private DevExpress.XtraEditors.SimpleButton btnShowTransferredCards;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferDateStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLifeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluationValue;
        private System.Windows.Forms.CheckBox chk_Accrual;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraGrid.Columns.GridColumn colYR_5;
        private DevExpress.XtraGrid.Columns.GridColumn colEvRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colYEV_6;
        private DevExpress.XtraGrid.Columns.GridColumn colYA_6;
        private DevExpress.XtraGrid.Columns.GridColumn colYA_5;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordPriceAfterEV;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel12;
        private RATES.UI.STK.Controls.UC_STK_ArticlesSelector uc_Art_Lev3;
        private RATES.UI.STK.Controls.UC_STK_ArticlesSelector uc_Art_Lev1;
        private RATES.UI.STK.Controls.UC_STK_ArticlesSelector uc_Art_Lev2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgDaraEcode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgHazineEstehlak;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgEstehlakeAnbashte;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculateOldtypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colrevaluationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInidocdateStr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit AmortizationY;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit AmortizationYA;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit AmortizationYR;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit CardsHistory;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cardBuy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colImportKindIndexType;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluateAccCode;
        private DevExpress.XtraGrid.Columns.GridColumn colImpairAccCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDateDropedCardsStr;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluationReduce;
        private DevExpress.XtraEditors.SimpleButton btnSaveFormSettings;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFormSettings;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MName;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluationsurplus;
        #endregion

        #region Generic

        private bool SaveFRTPRO = true;

        //Controler Type
        public bool SendDocForModifyPastYears = true;
        public CardInitiallItems.SendDocType SendDocType = CardInitiallItems.SendDocType.AccToPasYears;

        /// <summary>
        /// Releases the designer container only on an explicit Dispose call, not from a finalizer,
        /// then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Event
        #region Form
        /// <summary>
        /// The formatting steps run only when BELDEVAN.RUNTIME is true, while hiding the counter
        /// and resetting the cursor happen in every case.
        /// </summary>
        private void AST_InitiallReport_Load(object sender, EventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                SetBtns();
                FRTPRO_LOAD();
                // Applies the shared display format and summary to the three money columns before
                // the year captions are set.
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colRealTimeEndValue);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colY_5);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colRecPriceY);
                setGrvYearColumnsCaprtion();
            }
            lblCounter.Visible = false;

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns true at once when AllValueReturned is already set; otherwise it asks the user. A
        /// yes sets the same flag the stop button sets, so a read in progress is told to stop and
        /// the close goes ahead.
        /// </summary>
        public override bool CanClose()
        {
            if (AllValueReturned || CallQuesstion("نرم‌افزار در حال خواندن اطلاعات است، آيا انصراف داده و پنجره را مي‌بنديد؟"))
            {
                AllValueReturned = true;
                return AllValueReturned;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same confirmation as CanClose, but also saves the control's properties before
        /// Close, so settings are stored while the control still exists.
        /// </summary>
        private void CloseForm()
        {
            if (AllValueReturned || CallQuesstion("نرم‌افزار در حال خواندن اطلاعات است، آيا انصراف داده و پنجره را مي‌بنديد؟"))
            {
                AllValueReturned = true;
                iSaveControlProperty_ItemClick(this, null);
                Close();
            }
        }

        #endregion

        #region Buttons
        /// <summary>
        /// Forwards to the bar item handler with null event args, so both refresh entry points
        /// share one path.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            iRefresh_ItemClick(sender, null);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }
        /// <summary>
        /// Only raises the AllValueReturned flag. CanClose and CloseForm also treat this flag as
        /// permission to close without asking.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            AllValueReturned = true;
        }
        /// <summary>
        /// Acts only while pnlTop is enabled. Because the panel is disabled during the load below,
        /// a second click cannot start a second load.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (this.pnlTop.Enabled)
            {
                // For SetadWithDocAndWithoutDoc this only picks the stricter message. Example: a
                // T3 selected but no level-3 article passes this check and still fails the next
                // one, so a level-3 article is required in every case.
                if (typeOfData == CardsListType.SetadWithDocAndWithoutDoc && T3Selector.SelectedItem == null && uc_Art_Lev3.SelectedItem == null)
                {
                    CallSendError("لطفاً ابتدا نسبت به انتخاب گروه فرعي و واحد موردنظر اقدام نمائيد.");
                    SetColor(Color.Black);
                    return;
                }
                if (uc_Art_Lev3.SelectedItem == null)
                {
                    CallSendError("لطفاً ابتدا نسبت به انتخاب گروه فرعي اقدام نمائيد.");
                    SetColor(Color.Black);
                    return;
                }
                // The button and panel are re-enabled after the catch, so a failed load still
                // leaves the form usable.
                this.btnShow.Enabled = this.pnlTop.Enabled = false;
                try
                {
                    SetBtnColor(btnShow);
                    SetDataSource();
                }
                catch (Exception ex)
                {
                    // The exception is reported with a fixed prefix and its message instead of
                    // being rethrown.
                    CallSendError(string.Format("ASTCL8734520{0}{1}", Environment.NewLine, ex.Message));
                }
                this.btnShow.Enabled = this.pnlTop.Enabled = true;
            }
        }
        /// <summary>
        /// Requires a level-3 article like the main show button, but it does not look at pnlTop or
        /// typeOfData.
        /// </summary>
        private void btnShowGiftCards_Click(object sender, EventArgs e)
        {
            if (uc_Art_Lev3.SelectedItem == null)
            {
                CallSendError("لطفاً ابتدا نسبت به انتخاب گروه فرعي اقدام نمائيد.");
                SetColor(Color.Black);
                return;
            }
            SetBtnColor(btnShowGiftCards);
            // Only the first cached row's LastState is checked, so the whole cache counts as one
            // state. If the state is not VotedByT3, the list is cleared in place, which keeps the
            // object non-null and shared.
            if (dataOnForm != null && dataOnForm.Count > 0)
            {
                if (dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.VotedByT3)
                    dataOnForm.Clear();
            }
            DoOnButtonControlClick(btnShowGiftCards, this.ShowGiftCards);
        }
        /// <summary>
        /// Same flow as the gift-cards button, but the cache is kept only if its first row is in
        /// the Saled state.
        /// </summary>
        private void btnShowSoldCards_Click(object sender, EventArgs e)
        {
            if (uc_Art_Lev3.SelectedItem == null)
            {
                CallSendError("لطفاً ابتدا نسبت به انتخاب گروه فرعي اقدام نمائيد.");
                SetColor(Color.Black);
                return;
            }
            SetBtnColor(btnShowSoldCards);
            if (dataOnForm != null && dataOnForm.Count > 0)
            {
                if (dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.Saled)
                    dataOnForm.Clear();
            }
            DoOnButtonControlClick(btnShowSoldCards, this.ShowSoldCards);
        }
        /// <summary>
        /// Same flow, but the cache is kept only when its first row is Dropped.
        /// </summary>
        private void btnShowDropedCards_Click(object sender, EventArgs e)
        {
            if (uc_Art_Lev3.SelectedItem == null)
            {
                CallSendError("لطفاً ابتدا نسبت به انتخاب گروه فرعي اقدام نمائيد.");
                SetColor(Color.Black);
                return;
            }
            SetBtnColor(btnShowDropedCards);
            if (dataOnForm != null && dataOnForm.Count > 0)
            {
                if (dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.Dropped)
                    dataOnForm.Clear();
            }
            DoOnButtonControlClick(btnShowDropedCards, this.ShowDropedCards);
        }
        /// <summary>
        /// Same flow, but the cache is kept only when its first row is Deleted.
        /// </summary>
        private void btnShowDeletedCards_Click(object sender, EventArgs e)
        {
            if (uc_Art_Lev3.SelectedItem == null)
            {
                CallSendError("لطفاً ابتدا نسبت به انتخاب گروه فرعي اقدام نمائيد.");
                SetColor(Color.Black);
                return;
            }
            SetBtnColor(btnShowDeletedCards);
            if (dataOnForm != null && dataOnForm.Count > 0)
            {
                if (dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.Deleted)
                    dataOnForm.Clear();
            }
            DoOnButtonControlClick(btnShowDeletedCards, this.ShowDeletedCards);
        }
        /// <summary>
        /// Same flow, but the cache is kept only when its first row is Transferred.
        /// </summary>
        private void btnShowTransferredCards_Click(object sender, EventArgs e)
        {
            if (uc_Art_Lev3.SelectedItem == null)
            {
                CallSendError("لطفاً ابتدا نسبت به انتخاب گروه فرعي اقدام نمائيد.");
                SetColor(Color.Black);
                return;
            }
            SetBtnColor(btnShowTransferredCards);
            if (dataOnForm != null && dataOnForm.Count > 0)
            {
                if (dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.Transferred)
                    dataOnForm.Clear();
            }
            DoOnButtonControlClick(btnShowTransferredCards, this.ShowTransferredCards);
        }
        private void btnOkDrop_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Resets the drop popup's inputs through SetPopDrop(null) before hiding it, so the next
        /// opening starts empty.
        /// </summary>
        private void btnCancelDrop_Click(object sender, EventArgs e)
        {
            this.SetPopDrop(null);
            popDropCard.Hide();
        }
        private void btnOkBarCodePrint_Click(object sender, EventArgs e)
        {
            popPrintBarCode.Hide();
        }
        private void btnCancelBarCodePrint_Click(object sender, EventArgs e)
        {
            popPrintBarCode.Hide();
        }
        private void btnOKSale_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Resets the sale popup through SetPopSale(null) before hiding it, as the drop popup's
        /// cancel does.
        /// </summary>
        private void btnCancelSale_Click(object sender, EventArgs e)
        {
            this.SetPopSale(null);
            popSale.Hide();
        }
        #endregion

        #region Grid

        /// <summary>
        /// Opens the amortization details for the focused card with AmortCalculateType.New. The T3
        /// id is chosen like this: no T3 selected gives the logged-in user's T3; a selected T3 with
        /// type T3AndChiledsData or SetadWithDocAndWithoutDoc gives the selected id; any other type
        /// gives the logged-in user's T3 again.
        /// </summary>
        private void AmortizationY_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // GetSelectedItem yields the focused row as an AST_CardRPTBaseAmor. When it yields
            // null, no dialog opens.
            var r = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.AST.AST_CardRPTBaseAmor>(this.grv);
            if (r != null)
            {
                var f = new RATES.UI.AST.Forms.frm_AST_CardsAmorDetails(
              this.T3Selector.SelectedItem == null ? BL.Helper.BELDEVAN.Client.LogedUserT3Id : this.typeOfControl == CardsListType.T3AndChiledsData || this.typeOfControl == CardsListType.SetadWithDocAndWithoutDoc ? this.T3Selector.SelectedItem.Id : BL.Helper.BELDEVAN.Client.LogedUserT3Id,
              (int)RATES.BL.Types.AmortCalculateType.New,
              typeindex, r);
                // Modal, so the report waits until the details form closes.
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Same T3 choice and row lookup as AmortizationY_ButtonClick; only the calculate type
        /// differs, here OldT2.
        /// </summary>
        private void AmortizationYA_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var r = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.AST.AST_CardRPTBaseAmor>(this.grv);
            if (r != null)
            {
                var f = new RATES.UI.AST.Forms.frm_AST_CardsAmorDetails(
                    this.T3Selector.SelectedItem == null ? BL.Helper.BELDEVAN.Client.LogedUserT3Id : this.typeOfControl == CardsListType.T3AndChiledsData || this.typeOfControl == CardsListType.SetadWithDocAndWithoutDoc ? this.T3Selector.SelectedItem.Id : BL.Helper.BELDEVAN.Client.LogedUserT3Id,
                    (int)RATES.BL.Types.AmortCalculateType.OldT2, typeindex, r);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Same as the other amortization buttons, with calculate type OldRakaba.
        /// </summary>
        private void AmortizationYR_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var r = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.AST.AST_CardRPTBaseAmor>(this.grv);
            if (r != null)
            {
                var f = new RATES.UI.AST.Forms.frm_AST_CardsAmorDetails(
                    this.T3Selector.SelectedItem == null ? BL.Helper.BELDEVAN.Client.LogedUserT3Id :
                    this.typeOfControl == CardsListType.T3AndChiledsData ||
                    this.typeOfControl == CardsListType.SetadWithDocAndWithoutDoc ?
                    this.T3Selector.SelectedItem.Id :
                    BL.Helper.BELDEVAN.Client.LogedUserT3Id,
                    (int)RATES.BL.Types.AmortCalculateType.OldRakaba, typeindex, r);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the other amortization buttons, with calculate type OldBar.
        /// </summary>
        private void cardBuy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var r = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.AST.AST_CardRPTBaseAmor>(this.grv);
            if (r != null)
            {
                var f = new RATES.UI.AST.Forms.frm_AST_CardsAmorDetails(
                    this.T3Selector.SelectedItem == null ? BL.Helper.BELDEVAN.Client.LogedUserT3Id : this.typeOfControl == CardsListType.T3AndChiledsData || this.typeOfControl == CardsListType.SetadWithDocAndWithoutDoc ? this.T3Selector.SelectedItem.Id : BL.Helper.BELDEVAN.Client.LogedUserT3Id,
                    (int)RATES.BL.Types.AmortCalculateType.OldBar, typeindex, r);

                f.ShowDialog();
            }
        }
        /// <summary>
        /// Same as the other amortization buttons, with calculate type OldRtc.
        /// </summary>
        private void cardCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var r = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.AST.AST_CardRPTBaseAmor>(this.grv);
            if (r != null)
            {
                var f = new RATES.UI.AST.Forms.frm_AST_CardsAmorDetails(
                    this.T3Selector.SelectedItem == null ? BL.Helper.BELDEVAN.Client.LogedUserT3Id : this.typeOfControl == CardsListType.T3AndChiledsData || this.typeOfControl == CardsListType.SetadWithDocAndWithoutDoc ? this.T3Selector.SelectedItem.Id : BL.Helper.BELDEVAN.Client.LogedUserT3Id,
                    (int)RATES.BL.Types.AmortCalculateType.OldRtc, typeindex, r);
                f.ShowDialog();
            }
        }


        /// <summary>
        /// The history form gets OrgCardId, not the row's Id, so the history is looked up by the
        /// card's org id.
        /// </summary>
        private void CardsHistory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var r = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.AST.AST_CardRPTBaseAmor>(this.grv);
            if (r != null)
            {
                var f = new RATES.UI.AST.Forms.frm_AST_CardsHistory(r.OrgCardId);
                f.ShowDialog();
            }
        }

        #endregion

        #endregion

        #region chk_Accrual
        /// <summary>
        /// Both branches do the same work and differ only in the IsAccrual value given to the three
        /// article selectors. The grid is unbound, the cache is replaced with an empty list, the
        /// selections are cleared from level 3 up to level 1, and level 1 is reloaded.
        /// </summary>
        private void chk_Accrual_CheckedChanged(object sender, EventArgs e)
        {

            if (this.chk_Accrual.Checked)
            {
                this.grd.DataSource = null;
                this.dataOnForm = new List<RATES.BL.AST.AST_CardRPTBaseAmor>();
                this.uc_Art_Lev1.IsAccrual = true; this.uc_Art_Lev2.IsAccrual = true; this.uc_Art_Lev3.IsAccrual = true;
                // Clears from the deepest level upward, so no lower level keeps a selection under
                // a cleared parent.
                this.uc_Art_Lev3.SelectedItem = null;
                this.uc_Art_Lev2.SelectedItem = null;
                this.uc_Art_Lev1.SelectedItem = null;
                this.uc_Art_Lev1.setDatasource(true);
                return;
            }

            this.grd.DataSource = null;
            this.dataOnForm = new List<RATES.BL.AST.AST_CardRPTBaseAmor>();
            this.uc_Art_Lev1.IsAccrual = false; this.uc_Art_Lev2.IsAccrual = false; this.uc_Art_Lev3.IsAccrual = false;
            this.uc_Art_Lev3.SelectedItem = null;
            this.uc_Art_Lev2.SelectedItem = null;
            this.uc_Art_Lev1.SelectedItem = null;
            this.uc_Art_Lev1.setDatasource(true);
        }
        #endregion
        #region Method

        /// <summary>
        /// Stops at once without the save permission for initial-card documents. Otherwise it
        /// counts the eligible cards, asks for confirmation and, only when r stays above zero,
        /// calls SendDoc after the wait state has ended and iSendDoc is enabled again.
        /// </summary>
        private void ControlAndSendDoc()
        {
            if (!BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_AST_SaveInitialCardsDocs)
            {
                CallSendError("شما مجوز صدور سند سوابق دارائي‌ها را نداريد");
                return;
            }
            this.iSendDoc.Enabled = false;
            StartWaitCu();
            int r = 0;
            try
            {
                // Example: 1234 eligible ids make the question show "1,234". With zero ids no
                // question is asked and SendDoc is skipped.
                r = DataForSendDoc().Count;
                if (r > 0)
                {
                    var m = this.EV_SendMessage(this
                        , string.Format("تعداد {0:###,###} کارت اموال جهت ارسال سند در اين گزارش وجود دارد."
                            + "{1}آيا تمايل داريد سند حسابداري براي اين اموال صادر شود؟"
                            + "{1}توجه کنيد که سند صرفا براي اقلام موجود در اين گزارش که قابليت صدور سند داشته باشند، صادر خواهد شد نه تمامي اموال."
                            , r, Environment.NewLine), TELVEVIO.UI.MessageType.Question);
                    // Any answer other than Yes or OK sets r back to zero, which cancels the send
                    // below.
                    if (m != System.Windows.Forms.DialogResult.Yes && m != System.Windows.Forms.DialogResult.OK)
                        r = 0;
                }
            }
            catch (Exception ex)
            {
                // A failure while counting or asking is reported, and r keeps the value it had
                // reached; the wait cursor and button are still restored below.
                CallSendError(string.Format("FM_AST_CP442253Ln512:{0}{1}", Environment.NewLine, ex.Message));
            }
            StopWaitCu();
            this.iSendDoc.Enabled = true;
            if (r > 0)
                SendDoc();
        }

        /// <summary>
        /// Builds the list of card ids that may receive a document and keeps it in _DataForSendDoc.
        /// When DataOnForm returns null, a new empty list is returned without caching, so the next
        /// call tries again.
        /// </summary>
        public List<long> DataForSendDoc()
        {
            if (_DataForSendDoc == null)
            {
                var l = DataOnForm(false);
                if (l == null)
                    return new List<long>();
                _DataForSendDoc = new List<long>();
                foreach (var item in l)
                {
                    // A card qualifies only when CanChangeState is true, it belongs to the
                    // logged-in user's T3, and its DocId, ExportRowId and DirectImpExpRowId are
                    // all below 1. Example: DocId 0 with a matching T3 qualifies; DocId 57 does
                    // not.
                    if (item.CanChangeState() && item.T3Id == BELDEVAN.Client.LogedUserT3Id && item.DocId < 1 && item.ExportRowId < 1 && item.DirectImpExpRowId < 1)
                        _DataForSendDoc.Add(item.Id);
                }
            }
            return _DataForSendDoc;
        }

        /// <summary>
        /// Returns the cached rows, calling SetDataSource first when the cache is null.
        /// DataForSendDoc passes false, so asking for send ids never changes the row numbers.
        /// </summary>
        private List<AST_CardRPTBaseAmor> DataOnForm(bool resetRowNumber)
        {
            if (dataOnForm == null)
            {
                this.SetDataSource();
            }
            if (resetRowNumber && this.dataOnForm != null)
            {
                int r = 1;
                // Numbers the rows in list order starting at 1; for example, three rows get RowNum
                // 1, 2 and 3.
                this.dataOnForm.ForEach(x => { x.RowNum = r; r++; });
            }
            return dataOnForm;
        }
        #endregion
    }
}
