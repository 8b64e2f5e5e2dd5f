/*
 * Shows a stock card report for one article in one stock over a date range, as a banded grid with
 * an optional band of rial amounts. The stock selector, article selector and date editors on the
 * right-hand panel feed LoadAndShowData, which fills _Data and binds it to the grid. Grid rows
 * then drive the buttons that open the linked receipt or issue window, the accounting document
 * preview, and the print reports. The control can also be opened by another caller with an
 * ArticleActivity. In that case DoDefaultSelection fills in the selectors and dates and loads the
 * data at once.
 */
namespace RATES.UI.RPT.STK.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using TELVEVIO.UI.Controls.XtraEditors;
    using TELVEVIO.UI.Controls.XtraGrid;
    using TELVEVIO.UI.Forms;
    using RATES.UI.Controls;
    using RATES.UI.STK.Controls;
    using RATES.BL.Acc;
    using RATES.BL.Helper;
    using RATES.BL.Interfaces.ORG;
    using RATES.UI.ACC.RPT;
    using RATES.UI.RPT.STK.Design;
    using RATES.BL.STK;
    using TELVEVIO.DATA.Interfaces;
    using TELVEVIO.DATA.Types;
    using RATES.BL.STK.RPT;

    public class UC_ArticleRecycle : TELVEVIO.UI.Controls.BaseControl
    {

        /// <summary>
        /// Set from the logged-in user in the constructor at runtime, or replaced by
        /// forArticle.GetT3() when another caller opens the control. It is passed to LoadRPTData,
        /// and its Id is used for the article lookup by code.
        /// </summary>
        private IT3 iT3;

        /// <summary>
        ///  محاسبات ریالی
        /// </summary>
        private bool _withFee = false;


        /// <summary>
        /// داده ها
        /// </summary>
        private List<ArticleRecycle> _Data = null;

        /// <summary>
        /// داده ها
        /// </summary>
        private Articles article = null;

        /// <summary>
        /// Cached stock used by LoadAndShowData. It is updated only when the selector reports a
        /// non-null stock, so clearing the selector keeps the previous value here.
        /// </summary>
        private Stock stk = null;

        /// <summary>
        ///  برای درخواست دهندگان دیگر 
        /// </summary>
        private ArticleActivity forArticle = null;

        /// <summary>
        ///  این جا تعیین می شود که از تاریخ سیستم برای نمایش گزارش استفاده شود یا خیر
        /// </summary>
        private bool rededDataBySysData = false;

        /// <summary>
        /// Makes the tail of UC_ArticleRecycle_Load run at most once, and only while forArticle is
        /// still set.
        /// </summary>
        private bool loadCaled = false;

        /// <summary>
        /// Makes the body of DoDefaultSelection run only on its first call; later calls do nothing.
        /// </summary>
        private bool defSelectCaled = false;



        /// <summary>
        ///  پیش نمایش گزارش ستونی از اطلاعات نمایش داده شده
        /// </summary>
        private void btnPrintPage_Click(object sender, System.EventArgs e)
        {

            // The grid print preview is shown only when _Data already holds a loaded list.
            PrintDataByPageFormat();
        }
   

        /// <summary>
        /// Both branches clear the current article and call setLevel, so the selector reloads its
        /// list for the new mode. The handler also fires when the constructor that takes an
        /// ArticleActivity changes chk_Accrual.Checked.
        /// </summary>
        private void chk_Accrual_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Accrual.Checked)
            {

                R_ArticleSeector.IsAccrual = true;
                R_ArticleSeector.SelectedItem = null;
                R_ArticleSeector.setLevel();

            }
            else
            {
                R_ArticleSeector.IsAccrual = false;
                R_ArticleSeector.SelectedItem = null;
                R_ArticleSeector.setLevel();
            }
        }

        /// <summary>
        ///  پیش نمایش ستونی چاپ اطلاعات نمایش داده شده
        /// </summary>
        private void PrintDataByPageFormat()
        {

            if (_Data == null)
            {

                ShowReport();
            }

            // ShowReport only resets the grid binding and leaves _Data null, so the preview
            // depends on a previous LoadAndShowData having filled _Data.
            if (_Data != null)
            {
                // Group footers are printed only when the view shows them always, so the printout
                // matches the screen.
                grvData.OptionsPrint.PrintGroupFooter = PrintWithGroups();
                grdData.ShowPrintRibbonPreview();
            }
        }


        /// <summary>
        ///  چاپ با گروه بندي
        /// </summary>
        protected bool PrintWithGroups()
        {
            return grvData.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways;
        }

        /// <summary>
        /// BeginDataUpdate and EndDataUpdate bracket the reset so the grid refreshes once. Setting
        /// DataSource to null also drops the design-time BindingSource.
        /// </summary>
        private void ShowReport()
        {
            grvData.BeginDataUpdate();
            _Data = null;
            this.grdData.DataSource = _Data;
            grvData.EndDataUpdate();

        }

        /// <summary>
        /// InitializeComponent must run before WithFee is assigned, because the setter can reach
        /// inItForWithFee, which uses bndRLS. For false the setter returns early, since _withFee
        /// already equals it; the Load handler runs inItForWithFee anyway. Outside runtime
        /// (BELDEVAN.RUNTIME false) the constructor stops before it reads the logged-in client.
        /// </summary>
        public UC_ArticleRecycle(bool WithFee)
            : base()
        {
            InitializeComponent();
            this.WithFee = WithFee;
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
                return;

            this.iT3 = BELDEVAN.Client.LogedUserT3;

            // Both date editors default to the first and last day of the active year.
            R_FromDate.ValidatedDateHS = ActiceYears.GetFirstDayOfActiveYear;
            R_TODate.ValidatedDateHS = ActiceYears.GetLastDayOfActiveYear;
            // The print button stays disabled until SetBtnPrint sees at least one loaded row.
            btnPrint.Enabled = false;
            base.MessageCode = "پنجره نمايش کاردکس کالا";

            // Puts the article selector into the mode that matches the checkbox, which the
            // designer sets to checked.
            if (chk_Accrual.Checked)
            {
                R_ArticleSeector.IsAccrual = true;
                R_ArticleSeector.SelectedItem = null;
                R_ArticleSeector.setLevel();
            }
            else
            {
                R_ArticleSeector.IsAccrual = false;
                R_ArticleSeector.SelectedItem = null;
                R_ArticleSeector.setLevel();
            }
        }

        /// <summary>
        /// Non-rial variant; equivalent to calling UC_ArticleRecycle(false).
        /// </summary>
        public UC_ArticleRecycle()
            : this(false)
        {
        }

        /// <summary>
        /// The stock argument is not stored here. The stock is taken later from
        /// forArticle.GetStock() in DoDefaultSelection, and that method also performs the load.
        /// _withFee is written directly rather than through WithFee, and the band visibility
        /// catches up when Load calls inItForWithFee.
        /// </summary>
        public UC_ArticleRecycle(Stock stk, ArticleActivity forArticle)
            : this(false)
        {

            this.forArticle = forArticle;
            if (forArticle != null)
            {
                base.LableText = string.Format("کاردکس{0}کالاي: {1} {2} در انبار:  {3} {4}",
                    forArticle.WithFee ? " ريالي " : " ",
                    forArticle.Name, forArticle.Code, forArticle.StkName, forArticle.StkCode);

                _withFee = forArticle.WithFee;

                // The first character of the article code chooses the selector mode, for example
                // "5012" gives accrual and "1012" does not. Substring(0, 1) throws on an empty
                // code. Setting Checked to false from its default true raises
                // chk_Accrual_CheckedChanged, which clears the selection.
                if (forArticle.Code.Substring(0, 1) == "5")
                {
                    R_ArticleSeector.IsAccrual = true;
                    chk_Accrual.Checked = true;
                }
                else
                {
                    R_ArticleSeector.IsAccrual = false;
                    chk_Accrual.Checked = false;
                }
            }

        }

        /// <summary>
        /// Assigning the same value does nothing. A new value updates the visibility of the rial
        /// band and the caption.
        /// </summary>
        [DefaultValue(false)]
        public bool WithFee
        {
            get
            {
                return _withFee;
            }
            set
            {
                if (_withFee == value)
                    return;
                _withFee = value;
                inItForWithFee();
            }
        }

        /// <summary>
        /// Callers treat a null result as "no focused row" and return without action.
        /// </summary>
        private ArticleRecycle SelectedRow()
        {
            return TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<ArticleRecycle>(grvData);
        }


        /// <summary>
        /// The stock is checked before the article, and only the first missing one gets focus and
        /// an error. For a missing article, the selector is also asked to make its default
        /// selection.
        /// </summary>
        private bool validatedEnterdData()
        {

            if (this.R_STKSelector.SelectedStock == null)
            {
                this.R_STKSelector.Select();
                this.R_STKSelector.Focus();
                CallSendError("");
                return false;
            }


            if (this.R_ArticleSeector.SelectedItem == null)
            {
                this.R_ArticleSeector.Select();
                this.R_ArticleSeector.Focus();
                this.R_ArticleSeector.DoDefaultSelection();
                CallSendError("");
                return false;
            }


            return true;
        }


        /// <summary>
        /// While loading, the right-hand panel is disabled and a wait form is shown. Errors are
        /// caught and reported, so the restore steps after the catch still run.
        /// </summary>
        private void LoadAndShowData()
        {

            // نمایش نشانگر کاربر
            grvData.BeginDataUpdate();
            splitContainerControl1.Enabled = false;
            StartWaitForm();

            try
            {
                // True when the user-date box is unchecked. It is kept in the field so PrintData
                // reproduces the same date basis later.
                rededDataBySysData = !chkByUserDate.Checked;

                // The grid is unbound before the load. If LoadRPTData throws, the grid stays empty
                // while _Data keeps its previous list.
                grdData.DataSource = null;
                _Data = ArticleRecycle.LoadRPTData(iT3, stk,
                    article, R_FromDate.ValidatedDate,
                    R_TODate.ValidatedDate, WithFee, rededDataBySysData,
                    ActiceYears.ActiveYear, chk_Accrual.Checked);

                grdData.DataSource = _Data;
                // For example, a load that returns an empty list leaves btnPrint disabled.
                SetBtnPrint();

            }
            catch (Exception e)
            {
                CallSendError(e.Message);
            }

            StopWaitForm();

            splitContainerControl1.Enabled = true;
            grvData.EndDataUpdate();

        }


        /// <summary>
        ///  پنجره نمایش جزئیات همین سطر
        /// </summary>
        private void ShowImportOrExport()
        {

            // Rows whose DataKind is false open nothing. Otherwise IEKind picks the window: true
            // opens RPT_Export and false opens RPT_Import, both with the row Id.
            ArticleRecycle selectedRow = SelectedRow();
            if (selectedRow == null)
                return;

            if (!selectedRow.DataKind)
                return;

            if (selectedRow.IEKind)
                RPT_Export.ShowReport(TopLevelControl as BaseForm, selectedRow.Id);
            else
                RPT_Import.ShowReport(TopLevelControl as BaseForm, selectedRow.Id);

        }

        /// <summary>
        /// پنجره نمایش سند مرتبط با رسید / حواله  
        /// </summary>
        private void ShowImportOrExportDoc()
        {

            ArticleRecycle selectedRow = SelectedRow();
            if (selectedRow == null)
                return;

            if (!selectedRow.DataKind)
                return;

            // A DocId below 1 opens nothing. grvData_FocusedRowChanged uses the matching test
            // DocId > 0 to enable btnDoc.
            if (selectedRow.DocId < 1)
                return;

            PrintAccDocs.ShowPreView(selectedRow.DocId, false);

        }


        /// <summary>
        ///  چاپ اطلاعات کاردکس
        /// </summary>
        private void PrintData()
        {

            // Uses the current WithFee together with the date basis stored by the last
            // LoadAndShowData.
            RPT_ArticleRecycle.ShowReport(TopLevelControl as BaseForm, _Data, WithFee, rededDataBySysData);
        }



        /// <summary>
        /// The rial band is shown, and offered in the customization form, only when WithFee is
        /// true. Reading Handle for the caption forces the control's window handle to be created.
        /// </summary>
        private void inItForWithFee()
        {
            bndRLS.Visible = WithFee;
            bndRLS.OptionsBand.ShowInCustomizationForm = WithFee;

            if (WithFee)
                base.LableText = "کاردکس ريالي کالا. کد : " + this.Handle.ToInt32().ToString();
            else
                base.LableText = "کاردکس کالا. کد : " + this.Handle.ToInt32().ToString();

        }


        private void SetBtnPrint()
        {

            // For example, a null list or a list of 0 rows disables the button, and 1 or more rows
            // enable it.
            btnPrint.Enabled = (_Data != null && _Data.Count >= 1);

        }


        /// <summary>
        /// Refreshes the side summary from the current selectors, either of which may be null.
        /// Errors are reported rather than thrown to the selection-change handlers.
        /// </summary>
        private void SetItemQuan()
        {
            try
            {
                uS_STK_ArticlesValuesForExport1.SetData(
                    R_ArticleSeector.SelectedItem,
                    R_STKSelector.SelectedStock);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        /// <summary>
        /// Disabling btnOK blocks a second click while the load runs. It is re-enabled whether
        /// validation passes or not.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            if (!btnOK.Enabled) return;

            btnOK.Enabled = false;
            if (validatedEnterdData())
                LoadAndShowData();
            btnOK.Enabled = true;

        }

        /// <summary>
        /// This handler for the cell button in the type column follows the same pattern as
        /// btnImpExp_Click. btnIEType is a repository item, so disabling it affects that button in
        /// every row.
        /// </summary>
        private void btnIEType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            if (!btnIEType.Enabled) return;

            btnIEType.Enabled = false;
            splitContainerControl1.Enabled = false;
            this.StartWaitForm();
            try
            {
                ShowImportOrExport();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            this.StopWaitForm();
            splitContainerControl1.Enabled = true;
            btnIEType.Enabled = true;

        }

        /// <summary>
        /// This handler for the cell button in the document-number column follows the same pattern
        /// as btnDoc_Click and opens the accounting document preview.
        /// </summary>
        private void btnDocNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!btnDocNo.Enabled) return;

            btnDocNo.Enabled = false;
            splitContainerControl1.Enabled = false;
            this.StartWaitForm();
            try
            {
                ShowImportOrExportDoc();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            this.StopWaitForm();
            splitContainerControl1.Enabled = true;
            btnDocNo.Enabled = true;
        }

        /// <summary>
        ///  چاپ اطلاعات کاردکس
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            // The extra null check also covers a click that arrives before any load.
            if (!btnPrint.Enabled || (_Data == null)) return;

            btnPrint.Enabled = false;
            splitContainerControl1.Enabled = false;
            this.StartWaitForm();
            try
            {
                PrintData();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            this.StopWaitForm();
            splitContainerControl1.Enabled = true;
            btnPrint.Enabled = true;

        }


        /// <summary>
        /// A null selection leaves the cached article unchanged. validatedEnterdData still rejects
        /// a load while the selector is empty.
        /// </summary>
        private void R_ArticleSeector_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {

            if (R_ArticleSeector.SelectedItem != null)
                article = R_ArticleSeector.SelectedItem;


            SetItemQuan();
        }

        /// <summary>
        /// Same rule as for the article: only a non-null stock replaces the cached stk.
        /// </summary>
        private void R_STKSelector_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            if (R_STKSelector.SelectedStock != null)
                stk = R_STKSelector.SelectedStock;

            SetItemQuan();
        }

        /// <summary>
        /// inItForWithFee runs on every Load, which covers the constructors that skip the WithFee
        /// setter.
        /// </summary>
        private void UC_ArticleRecycle_Load(object sender, EventArgs e)
        {

            inItForWithFee();

            /// به درخواست دهندگان دیگر
            if (loadCaled || forArticle == null) return;
            loadCaled = true;

            // Lets pending window messages be handled before the cursor is reset.
            Application.DoEvents();

            this.Cursor = Cursors.Default;

        }


        /// <summary>
        /// ایجاد مقادیر پیش فرض کنترلها
        /// </summary>
        public override void DoDefaultSelection()
        {

            /// به درخواست دهندگان همین فرم
            if (!defSelectCaled)
            {


                // The flag is set first, so a call made during the work below does not repeat it.
                defSelectCaled = true;
                
                    // Without a requester, the cached stock is restored into the selector and the
                    // dates are reset to the active year. The data is not loaded; the user presses
                    // btnOK.
                    if (forArticle == null)
                    {
                        if (stk != null)
                            R_STKSelector.SelectedStock = stk;

                        R_FromDate.ValidatedDateHS = ActiceYears.GetFirstDayOfActiveYear;
                        R_TODate.ValidatedDate = (DateTime)ActiceYears.GetLastDayOfActiveYear;
                    }
                    else
                    {
                        // With a requester, the stock, T3, article and date range all come from
                        // forArticle, and the report loads immediately.
                        stk = forArticle.GetStock();
                        R_STKSelector.SelectedStock = stk;

                        iT3 = forArticle.GetT3();
                        Articles art;
                        // Same first-character rule as in the constructor. The code is looked up
                        // within the requester's T3, through either the accrual lookup or the
                        // normal lookup.
                        if (forArticle.Code.Substring(0, 1) == "5")
                            art = Articles.GetAccrualByCode(iT3.Id, forArticle.Code);
                        else
                            art = Articles.GetByCode(iT3.Id, forArticle.Code);

                        R_ArticleSeector.SelectedItem = art;
                        article = art;

                        // The dates arrive as text and are assigned through Text, so the editors
                        // parse them themselves.
                        R_FromDate.Text = forArticle.FromDate;
                        R_TODate.Text = forArticle.ToDate;
                        // The end date falls back to the last day of the active year only when
                        // the requester gives no ToDate.
                        if (string.IsNullOrEmpty(forArticle.ToDate))
                            R_TODate.ValidatedDate = (DateTime)ActiceYears.GetLastDayOfActiveYear;
                        // This is an inverted mapping that LoadAndShowData inverts back. For
                        // example, UseSysdate true leaves the box unchecked, which makes
                        // rededDataBySysData true.
                        chkByUserDate.Checked = !forArticle.UseSysdate;


                        // forArticle is cleared before the load, so UC_ArticleRecycle_Load's guard
                        // returns early from then on.
                        forArticle = null;

                        LoadAndShowData();

                    }

                // In both paths, focus goes to btnOK so Enter can start a load.
                btnOK.Select();
                btnOK.Focus();
                this.Cursor = Cursors.Default;

            }

        }

        /// <summary>
        /// پنجره نمایش سند مرتبط با رسید / حواله
        /// </summary>
        private void btnDoc_Click(object sender, EventArgs e)
        {
            // The enable check ignores clicks made while the button is disabled, for example when
            // no row with a document is focused.
            if (!btnDoc.Enabled) return;

            btnDoc.Enabled = false;
            splitContainerControl1.Enabled = false;
            this.StartWaitForm();
            try
            {
                ShowImportOrExportDoc();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            this.StopWaitForm();
            splitContainerControl1.Enabled = true;
            btnDoc.Enabled = true;
        }

        /// <summary>
        /// The same flow as btnDoc_Click, but it routes to ShowImportOrExport.
        /// </summary>
        private void btnImpExp_Click(object sender, EventArgs e)
        {

            if (!btnImpExp.Enabled) return;

            btnImpExp.Enabled = false;
            splitContainerControl1.Enabled = false;
            this.StartWaitForm();
            try
            {
                ShowImportOrExport();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            this.StopWaitForm();
            splitContainerControl1.Enabled = true;
            btnImpExp.Enabled = true;

        }


        /// <summary>
        /// Both buttons are disabled first, so a missing row leaves both off. For example, a row
        /// with DocId 0 and Id 7 enables only btnImpExp.
        /// </summary>
        private void grvData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            ArticleRecycle _data = SelectedRow();
            
            btnDoc.Enabled = false;
            btnImpExp.Enabled = false;
            if (_data == null)
                return;

            if (_data.DocId > 0)
                btnDoc.Enabled = true;

            if (_data.Id > 0)
                btnImpExp.Enabled = true;



        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container, and with it the BindingSource, before the
        /// base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two areas of a split container. The left area holds a button bar over the banded
        /// grid, with bands for rial amounts, quantities, accounting document, seller, source and
        /// receipt or issue. The right area is fixed in width and holds the stock, article, date
        /// and summary controls. Grid columns are not generated automatically; only the listed
        /// field names are shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ArticleRecycle));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.articleRecycleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bndRLS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSUMOfRowsFee = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSumOfRowERQ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSumOfRowIRQ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFee = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bndQuan = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colERQ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIRQ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDocDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnDocNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNameProvider = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCodeProvider = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNameManba = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCodeManba = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSysDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSerial = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIEKindName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnIEType = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRowNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKindIndex = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpExp = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.chk_Accrual = new System.Windows.Forms.CheckBox();
            this.btnPrintPage = new DevExpress.XtraEditors.SimpleButton();
            this.uS_STK_ArticlesValuesForExport1 = new RATES.UI.STK.Controls.UC_STK_ArticlesValuesForExport();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.R_FromDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.R_TODate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.chkByUserDate = new DevExpress.XtraEditors.CheckEdit();
            this.R_ArticleSeector = new RATES.UI.STK.Controls.UC_STK_FullArticleSelector();
            this.grpStk = new System.Windows.Forms.GroupBox();
            this.R_STKSelector = new RATES.UI.STK.Controls.UC_STKCMB();
            this.textEdit_Date1 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleRecycleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIEType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.R_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_TODate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByUserDate.Properties)).BeginInit();
            this.grpStk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Date1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Size = new System.Drawing.Size(780, 516);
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grdData);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(780, 516);
            this.splitContainerControl1.SplitterPosition = 195;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdData
            // 
            this.grdData.DataSource = this.articleRecycleBindingSource;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdData.Location = new System.Drawing.Point(0, 35);
            this.grdData.MainView = this.grvData;
            this.grdData.Name = "grdData";
            this.grdData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnIEType,
            this.btnDocNo});
            this.grdData.Size = new System.Drawing.Size(579, 481);
            this.grdData.TabIndex = 1;
            this.grdData.TabStop = false;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvData});
            // 
            // articleRecycleBindingSource
            // 
            this.articleRecycleBindingSource.DataSource = typeof(RATES.BL.STK.RPT.ArticleRecycle);
            // 
            // grvData
            // 
            this.grvData.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grvData.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grvData.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvData.Appearance.Empty.Options.UseBackColor = true;
            this.grvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvData.Appearance.Preview.Options.UseTextOptions = true;
            this.grvData.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvData.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvData.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvData.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvData.Appearance.Row.Options.UseFont = true;
            this.grvData.Appearance.Row.Options.UseTextOptions = true;
            this.grvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bndRLS,
            this.bndQuan,
            this.gridBand2,
            this.gridBand4,
            this.gridBand1,
            this.gridBand3});
            this.grvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRowNum,
            this.colIEKindName,
            this.colSerial,
            this.colSysDate,
            this.colDate,
            this.colDocNo,
            this.colDocDate,
            this.colIRQ,
            this.colERQ,
            this.colRemain,
            this.colFee,
            this.colSumOfRowIRQ,
            this.colSumOfRowERQ,
            this.colSUMOfRowsFee,
            this.colKindIndex,
            this.colId,
            this.colCodeManba,
            this.colNameManba,
            this.colCodeProvider,
            this.colNameProvider});
            this.grvData.GridControl = this.grdData;
            this.grvData.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvData.Name = "grvData";
            this.grvData.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvData.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvData.OptionsBehavior.AutoPopulateColumns = false;
            this.grvData.OptionsLayout.LayoutVersion = "1.0";
            this.grvData.OptionsLayout.StoreAllOptions = true;
            this.grvData.OptionsNavigation.UseTabKey = false;
            this.grvData.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvData.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvData.OptionsView.EnableAppearanceEvenRow = true;
            this.grvData.OptionsView.EnableAppearanceOddRow = true;
            this.grvData.OptionsView.ShowAutoFilterRow = true;
            this.grvData.OptionsView.ShowFooter = true;
            this.grvData.OptionsView.ShowGroupPanel = false;
            this.grvData.OptionsView.ShowIndicator = false;
            this.grvData.PreviewIndent = 0;
            this.grvData.RowSeparatorHeight = 3;
            this.grvData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvData_FocusedRowChanged);
            // 
            // bndRLS
            // 
            this.bndRLS.AppearanceHeader.Options.UseTextOptions = true;
            this.bndRLS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bndRLS.Caption = "گردش ريالي";
            this.bndRLS.Columns.Add(this.colSUMOfRowsFee);
            this.bndRLS.Columns.Add(this.colSumOfRowERQ);
            this.bndRLS.Columns.Add(this.colSumOfRowIRQ);
            this.bndRLS.Columns.Add(this.colFee);
            this.bndRLS.MinWidth = 20;
            this.bndRLS.Name = "bndRLS";
            this.bndRLS.Width = 313;
            // 
            // colSUMOfRowsFee
            // 
            this.colSUMOfRowsFee.Caption = "مانده ريالي";
            this.colSUMOfRowsFee.DisplayFormat.FormatString = "###,###.###";
            this.colSUMOfRowsFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSUMOfRowsFee.FieldName = "SUMOfRowsFee";
            this.colSUMOfRowsFee.Name = "colSUMOfRowsFee";
            this.colSUMOfRowsFee.OptionsColumn.AllowFocus = false;
            this.colSUMOfRowsFee.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSUMOfRowsFee.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSUMOfRowsFee.OptionsColumn.ReadOnly = true;
            this.colSUMOfRowsFee.Visible = true;
            this.colSUMOfRowsFee.Width = 78;
            // 
            // colSumOfRowERQ
            // 
            this.colSumOfRowERQ.Caption = "صادره ريالي";
            this.colSumOfRowERQ.DisplayFormat.FormatString = "###,###.###";
            this.colSumOfRowERQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumOfRowERQ.FieldName = "SumOfRowERQ";
            this.colSumOfRowERQ.Name = "colSumOfRowERQ";
            this.colSumOfRowERQ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSumOfRowERQ.OptionsColumn.ReadOnly = true;
            this.colSumOfRowERQ.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSumOfRowERQ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSumOfRowERQ.Visible = true;
            this.colSumOfRowERQ.Width = 78;
            // 
            // colSumOfRowIRQ
            // 
            this.colSumOfRowIRQ.Caption = "وارده ريالي";
            this.colSumOfRowIRQ.DisplayFormat.FormatString = "###,###.###";
            this.colSumOfRowIRQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumOfRowIRQ.FieldName = "SumOfRowIRQ";
            this.colSumOfRowIRQ.Name = "colSumOfRowIRQ";
            this.colSumOfRowIRQ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSumOfRowIRQ.OptionsColumn.ReadOnly = true;
            this.colSumOfRowIRQ.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSumOfRowIRQ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSumOfRowIRQ.Visible = true;
            this.colSumOfRowIRQ.Width = 78;
            // 
            // colFee
            // 
            this.colFee.Caption = "في";
            this.colFee.DisplayFormat.FormatString = "###,###.###";
            this.colFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFee.FieldName = "Fee";
            this.colFee.Name = "colFee";
            this.colFee.OptionsColumn.ReadOnly = true;
            this.colFee.Visible = true;
            this.colFee.Width = 79;
            // 
            // bndQuan
            // 
            this.bndQuan.AppearanceHeader.Options.UseTextOptions = true;
            this.bndQuan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bndQuan.AutoFillDown = false;
            this.bndQuan.Caption = "تعداد / مقدار";
            this.bndQuan.Columns.Add(this.colRemain);
            this.bndQuan.Columns.Add(this.colERQ);
            this.bndQuan.Columns.Add(this.colIRQ);
            this.bndQuan.MinWidth = 20;
            this.bndQuan.Name = "bndQuan";
            this.bndQuan.Width = 173;
            // 
            // colRemain
            // 
            this.colRemain.Caption = "مانده";
            this.colRemain.DisplayFormat.FormatString = "###,###.###";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.FieldName = "Remain";
            this.colRemain.Name = "colRemain";
            this.colRemain.OptionsColumn.AllowFocus = false;
            this.colRemain.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRemain.OptionsColumn.AllowMove = false;
            this.colRemain.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRemain.OptionsColumn.ReadOnly = true;
            this.colRemain.Visible = true;
            this.colRemain.Width = 58;
            // 
            // colERQ
            // 
            this.colERQ.Caption = "صادره";
            this.colERQ.DisplayFormat.FormatString = "###,###.###";
            this.colERQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colERQ.FieldName = "ERQ";
            this.colERQ.Name = "colERQ";
            this.colERQ.OptionsColumn.AllowFocus = false;
            this.colERQ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colERQ.OptionsColumn.AllowMove = false;
            this.colERQ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colERQ.OptionsColumn.ReadOnly = true;
            this.colERQ.SummaryItem.DisplayFormat = "{0:n0}";
            this.colERQ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colERQ.Visible = true;
            this.colERQ.Width = 54;
            // 
            // colIRQ
            // 
            this.colIRQ.Caption = "وارده";
            this.colIRQ.DisplayFormat.FormatString = "###,###.###";
            this.colIRQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIRQ.FieldName = "IRQ";
            this.colIRQ.Name = "colIRQ";
            this.colIRQ.OptionsColumn.AllowFocus = false;
            this.colIRQ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colIRQ.OptionsColumn.AllowMove = false;
            this.colIRQ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIRQ.OptionsColumn.ReadOnly = true;
            this.colIRQ.SummaryItem.DisplayFormat = "{0:n0}";
            this.colIRQ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIRQ.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colIRQ.Visible = true;
            this.colIRQ.Width = 61;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "سند حسابداري";
            this.gridBand2.Columns.Add(this.colDocDate);
            this.gridBand2.Columns.Add(this.colDocNo);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 109;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "تاريخ";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowFocus = false;
            this.colDocDate.OptionsColumn.AllowMove = false;
            this.colDocDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.Visible = true;
            this.colDocDate.Width = 54;
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره";
            this.colDocNo.ColumnEdit = this.btnDocNo;
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDocNo.OptionsColumn.AllowMove = false;
            this.colDocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDocNo.Visible = true;
            this.colDocNo.Width = 55;
            // 
            // btnDocNo
            // 
            this.btnDocNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "مشاهده سند", null, null, true)});
            this.btnDocNo.Name = "btnDocNo";
            this.btnDocNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDocNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDocNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDocNo_ButtonClick);
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "فروشنده";
            this.gridBand4.Columns.Add(this.colNameProvider);
            this.gridBand4.Columns.Add(this.colCodeProvider);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 150;
            // 
            // colNameProvider
            // 
            this.colNameProvider.Caption = "نام فروشنده";
            this.colNameProvider.FieldName = "NameProvider";
            this.colNameProvider.Name = "colNameProvider";
            this.colNameProvider.Visible = true;
            // 
            // colCodeProvider
            // 
            this.colCodeProvider.Caption = "کد فروشنده";
            this.colCodeProvider.FieldName = "CodeProvider";
            this.colCodeProvider.Name = "colCodeProvider";
            this.colCodeProvider.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "منبع";
            this.gridBand1.Columns.Add(this.colNameManba);
            this.gridBand1.Columns.Add(this.colCodeManba);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 153;
            // 
            // colNameManba
            // 
            this.colNameManba.Caption = "نام منبع";
            this.colNameManba.FieldName = "Name";
            this.colNameManba.Name = "colNameManba";
            this.colNameManba.Visible = true;
            // 
            // colCodeManba
            // 
            this.colCodeManba.Caption = "کد منبع";
            this.colCodeManba.FieldName = "Code";
            this.colCodeManba.Name = "colCodeManba";
            this.colCodeManba.Visible = true;
            this.colCodeManba.Width = 78;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "رسيد / حواله";
            this.gridBand3.Columns.Add(this.colDate);
            this.gridBand3.Columns.Add(this.colSysDate);
            this.gridBand3.Columns.Add(this.colSerial);
            this.gridBand3.Columns.Add(this.colId);
            this.gridBand3.Columns.Add(this.colIEKindName);
            this.gridBand3.Columns.Add(this.colRowNum);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 504;
            // 
            // colDate
            // 
            this.colDate.Caption = "تاريخ کاربر";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Visible = true;
            this.colDate.Width = 68;
            // 
            // colSysDate
            // 
            this.colSysDate.Caption = "تاريخ ثبت";
            this.colSysDate.FieldName = "SysDate";
            this.colSysDate.Name = "colSysDate";
            this.colSysDate.OptionsColumn.ReadOnly = true;
            this.colSysDate.Visible = true;
            this.colSysDate.Width = 78;
            // 
            // colSerial
            // 
            this.colSerial.Caption = "سريال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.AllowFocus = false;
            this.colSerial.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSerial.OptionsColumn.AllowMove = false;
            this.colSerial.OptionsColumn.ReadOnly = true;
            this.colSerial.Visible = true;
            this.colSerial.Width = 64;
            // 
            // colId
            // 
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Visible = true;
            this.colId.Width = 78;
            // 
            // colIEKindName
            // 
            this.colIEKindName.AppearanceCell.Options.UseTextOptions = true;
            this.colIEKindName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIEKindName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIEKindName.Caption = "نوع";
            this.colIEKindName.ColumnEdit = this.btnIEType;
            this.colIEKindName.FieldName = "IEFullName";
            this.colIEKindName.Name = "colIEKindName";
            this.colIEKindName.OptionsColumn.AllowMove = false;
            this.colIEKindName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIEKindName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIEKindName.Visible = true;
            this.colIEKindName.Width = 154;
            // 
            // btnIEType
            // 
            this.btnIEType.AutoHeight = false;
            this.btnIEType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "مشاهده جزئيات", null, null, true)});
            this.btnIEType.Name = "btnIEType";
            this.btnIEType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnIEType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnIEType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnIEType_ButtonClick);
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.AllowFocus = false;
            this.colRowNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNum.OptionsColumn.AllowMove = false;
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRowNum.SummaryItem.FieldName = "Row";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRowNum.Visible = true;
            this.colRowNum.Width = 62;
            // 
            // colKindIndex
            // 
            this.colKindIndex.Caption = "KindIndex";
            this.colKindIndex.FieldName = "KindIndex";
            this.colKindIndex.Name = "colKindIndex";
            this.colKindIndex.OptionsColumn.ReadOnly = true;
            this.colKindIndex.OptionsColumn.ShowCaption = false;
            this.colKindIndex.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnDoc);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnImpExp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(579, 35);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(47, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(126, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "نمايش جزئيات";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.ToolTip = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDoc
            // 
            this.btnDoc.Enabled = false;
            this.btnDoc.Location = new System.Drawing.Point(443, 5);
            this.btnDoc.Name = "btnDoc";
            this.btnDoc.Size = new System.Drawing.Size(126, 23);
            this.btnDoc.TabIndex = 3;
            this.btnDoc.Text = "نمايش سند";
            this.btnDoc.Click += new System.EventHandler(this.btnDoc_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.Location = new System.Drawing.Point(179, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(126, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "پيش نمايش چاپ";
            this.btnPrint.ToolTip = "پيش نمايش چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnImpExp
            // 
            this.btnImpExp.Enabled = false;
            this.btnImpExp.Location = new System.Drawing.Point(311, 5);
            this.btnImpExp.Name = "btnImpExp";
            this.btnImpExp.Size = new System.Drawing.Size(126, 23);
            this.btnImpExp.TabIndex = 2;
            this.btnImpExp.Text = "نمايش رسيد/حواله";
            this.btnImpExp.Click += new System.EventHandler(this.btnImpExp_Click);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.chk_Accrual);
            this.xtraScrollableControl1.Controls.Add(this.btnPrintPage);
            this.xtraScrollableControl1.Controls.Add(this.uS_STK_ArticlesValuesForExport1);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl1.Controls.Add(this.R_ArticleSeector);
            this.xtraScrollableControl1.Controls.Add(this.grpStk);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(195, 513);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // chk_Accrual
            // 
            this.chk_Accrual.AutoSize = true;
            this.chk_Accrual.Checked = true;
            this.chk_Accrual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Accrual.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chk_Accrual.Location = new System.Drawing.Point(135, 148);
            this.chk_Accrual.Name = "chk_Accrual";
            this.chk_Accrual.Size = new System.Drawing.Size(57, 18);
            this.chk_Accrual.TabIndex = 15;
            this.chk_Accrual.Text = "دارايي";
            this.chk_Accrual.UseVisualStyleBackColor = true;
            this.chk_Accrual.CheckedChanged += new System.EventHandler(this.chk_Accrual_CheckedChanged);
            // 
            // btnPrintPage
            // 
            this.btnPrintPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintPage.ImageIndex = 9;
            this.btnPrintPage.ImageList = this.imgListBase;
            this.btnPrintPage.Location = new System.Drawing.Point(0, 485);
            this.btnPrintPage.Name = "btnPrintPage";
            this.btnPrintPage.Size = new System.Drawing.Size(195, 28);
            this.btnPrintPage.TabIndex = 6;
            this.btnPrintPage.TabStop = false;
            this.btnPrintPage.Text = "چاپ با فرمت صفحه";
            this.btnPrintPage.ToolTip = "پيش نمايش چاپ";
            this.btnPrintPage.Click += new System.EventHandler(this.btnPrintPage_Click);
            // 
            // uS_STK_ArticlesValuesForExport1
            // 
            this.uS_STK_ArticlesValuesForExport1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uS_STK_ArticlesValuesForExport1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uS_STK_ArticlesValuesForExport1.Appearance.Options.UseBackColor = true;
            this.uS_STK_ArticlesValuesForExport1.Appearance.Options.UseFont = true;
            this.uS_STK_ArticlesValuesForExport1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uS_STK_ArticlesValuesForExport1.CurrentDataVisible = false;
            this.uS_STK_ArticlesValuesForExport1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uS_STK_ArticlesValuesForExport1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uS_STK_ArticlesValuesForExport1.IsSimpleControl = true;
            this.uS_STK_ArticlesValuesForExport1.LableText = "";
            this.uS_STK_ArticlesValuesForExport1.Location = new System.Drawing.Point(0, 360);
            this.uS_STK_ArticlesValuesForExport1.MessageCode = "UC_STK_ArticlesValuesForExport";
            this.uS_STK_ArticlesValuesForExport1.Name = "uS_STK_ArticlesValuesForExport1";
            this.uS_STK_ArticlesValuesForExport1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uS_STK_ArticlesValuesForExport1.Size = new System.Drawing.Size(195, 125);
            this.uS_STK_ArticlesValuesForExport1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Controls.Add(this.R_FromDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.R_TODate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl22, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl20, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkByUserDate, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 285);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(195, 75);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // R_FromDate
            // 
            this.R_FromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_FromDate.EditValue = "1388/01/01";
            this.R_FromDate.EnterMoveNextControl = true;
            this.R_FromDate.Location = new System.Drawing.Point(3, 3);
            this.R_FromDate.Name = "R_FromDate";
            this.R_FromDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.R_FromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_FromDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_FromDate.Size = new System.Drawing.Size(64, 20);
            this.R_FromDate.TabIndex = 1;
            this.R_FromDate.ValidatedDate = new System.DateTime(2009, 3, 21, 0, 0, 0, 0);
            // 
            // R_TODate
            // 
            this.R_TODate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_TODate.EditValue = "1388/12/29";
            this.R_TODate.EnterMoveNextControl = true;
            this.R_TODate.Location = new System.Drawing.Point(3, 27);
            this.R_TODate.Name = "R_TODate";
            this.R_TODate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.R_TODate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_TODate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_TODate.Size = new System.Drawing.Size(64, 20);
            this.R_TODate.TabIndex = 3;
            this.R_TODate.ValidatedDate = new System.DateTime(2010, 3, 20, 0, 0, 0, 0);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl22.Location = new System.Drawing.Point(73, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl22.Size = new System.Drawing.Size(119, 18);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = ":از تاريخ";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl20.Location = new System.Drawing.Point(73, 27);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl20.Size = new System.Drawing.Size(119, 19);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = ":تا تاريخ";
            // 
            // chkByUserDate
            // 
            this.chkByUserDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkByUserDate.Location = new System.Drawing.Point(73, 52);
            this.chkByUserDate.Name = "chkByUserDate";
            this.chkByUserDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkByUserDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkByUserDate.Properties.Caption = "تاريخ کاربر";
            this.chkByUserDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkByUserDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkByUserDate.Size = new System.Drawing.Size(119, 19);
            this.chkByUserDate.TabIndex = 4;
            this.chkByUserDate.ToolTip = "استفاده از تاريخ کاربر به جاي تاريخ ثبت رسيد ها و حواله ها";
            // 
            // R_ArticleSeector
            // 
            this.R_ArticleSeector.ActiveOnly = false;
            this.R_ArticleSeector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.R_ArticleSeector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.R_ArticleSeector.Appearance.Options.UseBackColor = true;
            this.R_ArticleSeector.Appearance.Options.UseFont = true;
            this.R_ArticleSeector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.R_ArticleSeector.Cursor = System.Windows.Forms.Cursors.Default;
            this.R_ArticleSeector.Dock = System.Windows.Forms.DockStyle.Top;
            this.R_ArticleSeector.IsAccrual = false;
            this.R_ArticleSeector.LableText = "";
            this.R_ArticleSeector.Location = new System.Drawing.Point(0, 50);
            this.R_ArticleSeector.MessageCode = "UC_STK_FullArticleSelector";
            this.R_ArticleSeector.Name = "R_ArticleSeector";
            this.R_ArticleSeector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_ArticleSeector.SelectedCacheFileBaseName = "STKSelector";
            this.R_ArticleSeector.Size = new System.Drawing.Size(195, 235);
            this.R_ArticleSeector.TabIndex = 1;
            this.R_ArticleSeector.SelectedItemChanged += new UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.R_ArticleSeector_SelectedItemChanged);
            // 
            // grpStk
            // 
            this.grpStk.Controls.Add(this.R_STKSelector);
            this.grpStk.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpStk.Location = new System.Drawing.Point(0, 0);
            this.grpStk.Name = "grpStk";
            this.grpStk.Size = new System.Drawing.Size(195, 50);
            this.grpStk.TabIndex = 0;
            this.grpStk.TabStop = false;
            this.grpStk.Text = "انتخاب انبار";
            // 
            // R_STKSelector
            // 
            this.R_STKSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.R_STKSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.R_STKSelector.Appearance.Options.UseBackColor = true;
            this.R_STKSelector.Appearance.Options.UseFont = true;
            this.R_STKSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.R_STKSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.R_STKSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_STKSelector.DropDownRows = 7;
            this.R_STKSelector.IsSimpleControl = true;
            this.R_STKSelector.LableText = "";
            this.R_STKSelector.Location = new System.Drawing.Point(3, 18);
            this.R_STKSelector.MessageCode = "UC_STKCMB";
            this.R_STKSelector.Name = "R_STKSelector";
            this.R_STKSelector.PopUpWith = 150;
            this.R_STKSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_STKSelector.Size = new System.Drawing.Size(189, 29);
            this.R_STKSelector.SuperTip = null;
            this.R_STKSelector.TabIndex = 0;
            this.R_STKSelector.ToolTipController = null;
            this.R_STKSelector.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.R_STKSelector.ValueMember = "";
            this.R_STKSelector.SelectedValueChanged += new LookUpEdit_BNC.LE_BNC_Events_Handler(this.R_STKSelector_SelectedValueChanged);
            // 
            // textEdit_Date1
            // 
            this.textEdit_Date1.EditValue = "";
            this.textEdit_Date1.EnterMoveNextControl = true;
            this.textEdit_Date1.Location = new System.Drawing.Point(0, 0);
            this.textEdit_Date1.Name = "textEdit_Date1";
            this.textEdit_Date1.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.textEdit_Date1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_Date1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Date1.Size = new System.Drawing.Size(100, 20);
            this.textEdit_Date1.TabIndex = 0;
            this.textEdit_Date1.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // UC_ArticleRecycle
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گزارش کاردکس";
            this.MessageCode = "گزارش کاردکس";
            this.Name = "UC_ArticleRecycle";
            this.Size = new System.Drawing.Size(780, 516);
            this.Load += new System.EventHandler(this.UC_ArticleRecycle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleRecycleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIEType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.R_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_TODate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByUserDate.Properties)).EndInit();
            this.grpStk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Date1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date R_TODate;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date R_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date textEdit_Date1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIEKindName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIRQ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNum;
        private System.Windows.Forms.BindingSource articleRecycleBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSerial;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colERQ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemain;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDocNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnIEType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKindIndex;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private RATES.UI.STK.Controls.UC_STK_ArticlesValuesForExport uS_STK_ArticlesValuesForExport1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Checked means dates are read by user date instead of system date; LoadAndShowData stores
        /// the inverse in rededDataBySysData.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkByUserDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFee;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSysDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSumOfRowIRQ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSumOfRowERQ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSUMOfRowsFee;
        private DevExpress.XtraEditors.SimpleButton btnImpExp;
        private DevExpress.XtraEditors.SimpleButton btnDoc;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colId;
        /// <summary>
        /// The only band whose visibility changes at runtime, through inItForWithFee.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bndRLS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bndQuan;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNameProvider;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCodeProvider;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNameManba;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCodeManba;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.SimpleButton btnPrintPage;
        private RATES.UI.STK.Controls.UC_STK_FullArticleSelector R_ArticleSeector;
        /// <summary>
        /// Its state decides both the selector mode and the last argument passed to LoadRPTData.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Accrual;
        private System.Windows.Forms.GroupBox grpStk;
        private RATES.UI.STK.Controls.UC_STKCMB R_STKSelector;

    }
}
