/*
 * Shows a grid of stock receipts (import tab) and issues (export tab), either registered or still
 * unconfirmed, and lets the user print, confirm, edit, delete or export the selected rows. A tab
 * change, date step, refresh or timer tick calls setDataSource, which checks the user's rights and
 * skips the reload when the same month, tab and span are already shown. Otherwise it pulls rows
 * through GetIEData, which keeps each fetched list in a per-form dictionary keyed by unit,
 * two-digit year, month and tab. Shared state includes thisFormType, the Start/End window, the
 * bound data list, the last-loaded markers and the static VahedT3.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Forms;
using static TELVEVIO.UI.Utils;
using TELVEVIO.DATA;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL;
using RATES.BL.STK;
using RATES.BL.Helper;
using RATES.BL.STK.RPT;
using RATES.BL.Cache;
using RATES.BL.ORG;
using RATES.BL.Interfaces.ORG;
using RATES.BL.Interfaces.STK;
using RATES.UI.ACC.RPT;
using RATES.UI.RPT.STK.Design;
using static RATES.UI.ACC.Helper;
using Helper = RATES.BL.Helper;
using Types = TELVEVIO.DATA.Types;


namespace RATES.UI.STK.Forms
{
    /// <summary>
    /// Modal list form. Each dialog gets a new instance, so the cache and markers belong to that
    /// instance, while VahedT3 is shared by all instances.
    /// </summary>
    public class frm_STK_I_E_List : BaseForm
    {
        /// <summary>
        /// Prompt shown before a whole-year load; it asks whether to cancel because the request may
        /// take long, so a yes answer from CallQuesstion stops setDataSourceForFullYear.
        /// </summary>
        private const string STR_QForSaveChages = "ممکن است اين درخواست شما به زمان زيادي براي اجرا شدن نياز داشته باشد، آيا انصراف مي‌‌دهيد؟";

        /// <summary>
        /// Last raw list returned by ImportExportListForPrint; when no stock filtering applies it
        /// is returned and cached as it is, so this field and the cache entry can be the same list.
        /// </summary>
        List<I_IEList> tempData;

        #region result fileds
        /// <summary>
        /// Static. A unit set through ShowListForPrint stays set only while that dialog is open.
        /// When it is set, the stock-access filter and the print permission checks are
        /// skipped.
        /// </summary>
        public static T3 VahedT3;
        #endregion result fileds

        #region Print
        /// <summary>
        /// Sets the static unit for the lifetime of one modal dialog and clears it in finally, so
        /// the widened loading and skipped permission checks end with that dialog; the dialog
        /// always opens on the registered-imports kind.
        /// </summary>
        public static void ShowListForPrint(IWin32Window owner, T3 t3)
        {
            VahedT3 = t3;
            try
            {
                ShowListForPrint(owner, FormType.Imports);
            }
            finally
            {
                VahedT3 = null;
            }
        }

        /// <summary>
        /// Opens the dialog on the registered-imports kind with no unit override.
        /// </summary>
        public static void ShowListForPrint(IWin32Window owner)
        {
            ShowListForPrint(owner, FormType.Imports);
        }

        /// <summary>
        /// Shows the list modally; if building or showing the form throws, the error is sent with a
        /// fixed code prefix to the main form, when one exists, and otherwise dropped.
        /// </summary>
        public static void ShowListForPrint(IWin32Window owner, FormType kind)
        {
            try
            {
                frm_STK_I_E_List f = new frm_STK_I_E_List(kind);
                f.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                if (BELDEVAN.Client.MainForm != null)
                    BELDEVAN.Client.MainForm.CallSendError("FSTKIEL02367:" + Environment.NewLine + ex.Message);
            }
        }

        #endregion Print

        #region Load Data
        public const bool CheckUserIsSTKManager = false;

        #region Properties & Fields

        /// <summary>
        /// Cleared by iResetForm, so neither a tab switch nor closing writes the layout file back
        /// after it was deleted.
        /// </summary>
        bool mustSaveLayout = true;

        /// <summary>
        /// Fetched lists by GetKeyOfData key; a hit in GetIEData skips the server call, and
        /// RefreshData removes the current key to force a reload.
        /// </summary>
        Dictionary<long, List<I_IEList>> _LoadedDataCache;

        /// <summary>
        /// False while SetDateWithDate writes the year and month boxes, so their change handlers do
        /// not run SetDates on a half-written date.
        /// </summary>
        bool DoTxtChangeEvent = true;

        /// <summary>
        /// The list bound to the grid. After a single-month load it is the same object as the
        /// cached list, so a removal in Delete also changes the cache entry.
        /// </summary>
        List<I_IEList> data;

        /// <summary>
        /// The shown window: after SetDates, Start is day 1 of the chosen month and End is one
        /// month later; only Start's year and month feed the load key.
        /// </summary>
        Types.HSDate Start;
        Types.HSDate End;

        /// <summary>
        /// Describe what data currently holds and are compared in setDataSource to skip a reload.
        /// lstLoadedIsFull marks a whole-year load, and RefreshData zeroes the year and month so
        /// the next comparison fails.
        /// </summary>
        byte lstLoadedYY;
        byte lstLoadedMM;
        bool lstLoadedIsFull;
        bool lstLoadedIsImp;

        #endregion Properties & Fields

        /// <summary>
        /// Selects the tab for Kind and keeps OK/Edit/Delete disabled until
        /// gridView1_FocusedRowChanged finds a qualifying row. It presets the window from the real
        /// date and reports a failing date setup instead of stopping construction. Nothing loads
        /// here because loadCalled stays false until the Load event.
        /// </summary>
        public frm_STK_I_E_List(FormType Kind)
        {
            InitializeComponent();

            _LoadedDataCache = new Dictionary<long, List<I_IEList>>();
            if (Kind == FormType.Exports)
            {
                tabFormType.SelectedTabPage = tabExport;
            }
            else
            {
                tabFormType.SelectedTabPage = tabImport;
            }
            iOKSelected.Enabled = false;
            iEditSelected.Enabled = false;
            iDelSelected.Enabled = false;
            thisFormType = Kind;
            try
            {
                SetDateWithDate((Types.HSDate)BELDEVAN.DSRealDateOnActiveYear.Date);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            this.iSaveExcel.Visible = this.iSaveExcel.Enabled = true;
        }

        #region licence

        int _MaxMonth;
        /// <summary>
        /// Caches the month of the real date on the active year, using 0 as the not-yet-read
        /// marker; it bounds the whole-year loop in setDataSource.
        /// </summary>
        private int MaxMonth()
        {
            if (_MaxMonth == 0)
                _MaxMonth = ((Types.HSDate)BELDEVAN.DSRealDateOnActiveYear).Month;
            return _MaxMonth;
        }

        byte _ActiveYear;
        /// <summary>
        /// Caches the client's current year on first use, using 0 as the not-yet-read marker; the
        /// whole-year load passes it as the year part of every key and query.
        /// </summary>
        private byte ActiveYear() {
            if (_ActiveYear == 0)
                _ActiveYear = BELDEVAN.Client.CurrenClientYear;
            return _ActiveYear;
        }

        #endregion licence

        /// <summary>
        /// Formats offered by the save menu; Export maps each one to a grid export provider.
        /// </summary>
        enum ExportType
        {
            HTML,
            XML,
            Excel,
            Text
        }

        /// <summary>
        /// The kind of list shown. setForColsForType switches it between the import and export side
        /// on a tab change, while keeping the registered or unconfirmed choice.
        /// </summary>
        FormType thisFormType;
        public enum FormType : byte
        {
            Imports,
            Exports,
            PreImports,
            PreExports
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string FRTPROFileName
        {
            // The selected tab index is part of the name, so the import and export grids keep
            // separate layout files; for that reason SelectedPageChanging saves before the index
            // changes.
            get { return FRTPro.Path + this.Name + " GRV " + this.gridView1.Name + "V2063_" + tabFormType.SelectedTabPageIndex.ToString() + ".ini"; }
        }

        /// <summary>
        /// Set at the end of the Load handler. Until then setDataSource and the tab-changed handler
        /// return early, so events raised by the designer or the constructor load nothing.
        /// </summary>
        bool loadCalled = false;

        /// <summary>
        /// True for the unconfirmed kinds; together with the row serial it decides whether
        /// OK/Edit/Delete are enabled.
        /// </summary>
        bool ISFormPreType()
        {
            return thisFormType == FormType.PreExports || thisFormType == FormType.PreImports;
        }

        /// <summary>
        /// Returns the receipt word on the import tab and the issue word otherwise; it is used in
        /// titles, prompts and the save dialog.
        /// </summary>
        string GetNameByTabTag()
        {
            if (tabFormType.SelectedTabPage == tabImport)
                return "رسيد";
            else
                return "حواله";
        }

        /// <summary>
        /// Shows the provider code on imports and the receiver's national code on exports, relabels
        /// the kind and party columns, and moves thisFormType to the matching side. Must run before
        /// setDataSource, which reads thisFormType.
        /// </summary>
        private void setForColsForType()
        {
            if (tabFormType.SelectedTabPage == tabImport)
            {
                colProviderCode.Visible = true;
                colReceiverNationalCode.Visible = false;
                colKind.Caption = "نوع رسيد";
                colProvider.Caption = "فروشنده / تحويل دهنده";
                if (thisFormType == FormType.Exports)
                    thisFormType = FormType.Imports;
                else if (thisFormType == FormType.PreExports)
                    thisFormType = FormType.PreImports;
            }
            else
            {
                colKind.Caption = "نوع حواله";
                colProvider.Caption = "دريافت کننده";
                colProviderCode.Visible = false;
                colReceiverNationalCode.Visible = true;

                if (thisFormType == FormType.Imports)
                    thisFormType = FormType.Exports;
                else if (thisFormType == FormType.PreImports)
                    thisFormType = FormType.PreExports;
            }
        }

        /// <summary>
        /// Lazily creates an empty list and binds it to the grid, so callers get a bound empty list
        /// after data has been set to null.
        /// </summary>
        public List<I_IEList> Data()
        {
            if (data == null)
            {
                data = new List<I_IEList>();
                this.gridControl1.DataSource = data;
            }

            return data;
        }

        /// <summary>
        /// Builds the cache key for the current tab and window. Unconfirmed kinds use year and
        /// month 0, as GetIEData does, because those lists are loaded without a date. On failure it
        /// reports the error and returns -1.
        /// </summary>
        long GetKeyOfData(int t3Id)
        {
            try
            {
                byte _yy = 0;
                byte _mm = 0;
                if (thisFormType == FormType.Imports || thisFormType == FormType.Exports)
                {
                    _yy = Convert.ToByte(Start.Year % 100);
                    _mm = Convert.ToByte(Start.Month);
                }

                bool _isimp = tabFormType.SelectedTabPage == tabImport;

                return GetKeyOfData(_yy, _mm, _isimp, t3Id);
            }
            catch (Exception ex)
            {
                CallSendError("FSTI_E_2104Ln268:" + Environment.NewLine + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Packs the parts into one number: t3Id×100000 + yy×1000 + mm×10, plus 1 for exports. For
        /// unit 12, year 2, month 5, export: 1,200,000 + 2,000 + 50 + 1 = 1,202,051. A two-digit
        /// year stays below 100000 and a month up to 12 stays below 1000, so parts in those ranges
        /// do not overlap.
        /// </summary>
        long GetKeyOfData(byte yy, byte mm, bool IsImp, int t3Id)
        {
            return (t3Id * 100000L) + (yy * 1000) + (mm * 10) + (IsImp ? 0 : 1);
        }

        /// <summary>
        /// Calls CacheControl.Refresh, drops the shown month's entry from the local cache, zeroes
        /// the year and month markers and sets data to null, so setDataSource cannot treat the grid
        /// as already loaded. Other cached months, such as those from a whole-year load, are kept.
        /// </summary>
        private void RefreshData()
        {
            CacheControl.Refresh();

            long Key = GetKeyOfData(BELDEVAN.Client.LogedUserT3Id);
            _LoadedDataCache.Remove(Key);

            lstLoadedYY = 0;
            lstLoadedMM = 0;

            StartWaitForm();
            try
            {
                data = null;
                setDataSource();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitForm();
        }

        /// <summary>
        /// Clamps the end date to the real date on the active year, sets Start one month earlier
        /// and writes it into the boxes. SetDates then moves Start to day 1 of that month and End
        /// to one month later. For example, an end date in month 1 gives a Start in month 12 of the
        /// year before.
        /// </summary>
        private void SetDateWithDate(Types.HSDate endDate)
        {
            if (endDate.Miladi > BELDEVAN.DSRealDateOnActiveYear)
            {
                endDate = (Types.HSDate)BELDEVAN.DSRealDateOnActiveYear;
            }
            End = endDate;

            Start = End.AddMonths(-1);

            DoTxtChangeEvent = false;
            this.txtYear.ValueInt32 = Start.Year;
            this.txtMon.ValueInt32 = Start.Month;
            SetDates();
            DoTxtChangeEvent = true;
        }

        /// <summary>
        /// Rebuilds the window from the year and month boxes and shows End in the read-only end
        /// boxes. A month of 0 leaves Start and End unchanged.
        /// </summary>
        private void SetDates()
        {
            if (this.txtMon.ValueInt32 == 0) return;

            Start = new Types.HSDate(txtYear.ValueInt32, txtMon.ValueInt32, 1, true);

            End = Start.AddMonths(1);

            this.txtM2.ValueInt32 = End.Month;
            this.txtY2.ValueInt32 = End.Year;

            this.txtM2.Refresh();
            this.txtY2.Refresh();
        }

        /// <summary>
        /// Builds the title from the tab word and from whether the kind is registered or
        /// unconfirmed.
        /// </summary>
        void SetFormText()
        {
            this.Text = "ليست " + GetNameByTabTag() + "‌‌هاي" + (thisFormType == FormType.Imports || thisFormType == FormType.Exports ? " ثبت شده" : " تاييد نشده");
        }

        private void setDataSource()
        {
            setDataSource(false);
        }

        /// <summary>
        /// Asks first, since a whole-year load issues one query for every two months; a yes to the
        /// cancel question stops here.
        /// </summary>
        private void setDataSourceForFullYear()
        {
            if (CallQuesstion(STR_QForSaveChages)) return;

            setDataSource(true);
        }

        /// <summary>
        /// Returns the rows for one key, from the cache when present. Unconfirmed kinds ignore yy
        /// and mm, which are forced to 0, and load stock by stock. stks and StkCodes are passed by
        /// ref, so the whole-year loop loads the user's stocks and codes once and reuses them for
        /// every later month.
        /// </summary>
        List<I_IEList> GetIEData(byte yy, byte mm, bool isimp, int t3Id, bool t3IsUserT3,
            ref List<Stock> stks, ref List<string> StkCodes
            )
        {
            List<I_IEList> _IEData = null; ;
            if (thisFormType == FormType.PreImports || thisFormType == FormType.PreExports)
            {
                yy = 0;
                mm = 0;
            }
            long Key = GetKeyOfData(yy, mm, isimp, t3Id);

            // On a miss TryGetValue leaves _IEData null, which starts the load below.
            _LoadedDataCache.TryGetValue(Key, out _IEData);

            if (_IEData == null)
            {
                if (t3IsUserT3)
                {
                    #region LoadT3Stocks
                    // Loads the stocks the logged-in user may use. Without a unit override an
                    // empty result throws, since no row could pass the stock-code filter; with
                    // VahedT3 set the filter is skipped, so an empty result is allowed.
                    if (stks == null)
                    {
                        stks = Stock.LoadAllForUserId(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser);
                        if (VahedT3 == null && (stks == null || stks.Count == 0))
                            throw new Exception("انباري در سيستم تعريف نشده است يا شما به هيچ کدام از انبار ها دسترسي نداريد.");
                    }
                    #endregion LoadT3Stocks

                    #region Get Stock Codes for check
                    // Codes of the user's stocks, used below to keep only rows whose StokeCode
                    // belongs to one of them.
                    if (StkCodes == null)
                    {
                        StkCodes = new List<string>();
                        foreach (Stock _item in stks)
                        {
                            StkCodes.Add(_item.Code);
                        }
                    }
                    #endregion Get Stock Codes for check
                }

                //فقط برای انبار های مشخصی که کاربر دارد باید رسید ها و حواله های تاییده شده و تایید نشده
                //را بیاورد. نه همه ی انبارهایی که متعلق به واحد او و انباردارهایی او مسئولش است را

                #region load

                if (thisFormType == FormType.Imports || thisFormType == FormType.Exports)
                {
                    // With a unit override the report is fetched for that unit's id instead of the
                    // caller's unit.
                    if (VahedT3 != null)
                        tempData = ImportExportListForPrint.GetFrom(ImportExportListForPrint.LoadRPT(yy, mm, isimp, VahedT3.Id));
                    else
                        tempData = ImportExportListForPrint.GetFrom(ImportExportListForPrint.LoadRPT(yy, mm, isimp, t3Id));

                    #region filter data for t3
                    if (t3IsUserT3)
                    {
                        // With a unit override every fetched row is copied into a new list without
                        // the stock-code filter.
                        if (VahedT3 != null)
                        {
                            _IEData = new List<I_IEList>();
                            foreach (I_IEList _item in tempData)
                            {
                                _IEData.Add(_item);
                            }
                        }
                        else
                        {
                            _IEData = new List<I_IEList>();
                            foreach (I_IEList _item in tempData)
                            {
                                // Keeps a row only when its stock code is one of the user's, so
                                // rows of other stocks in the same unit are dropped.
                                if (StkCodes.Contains(_item.StokeCode))
                                    _IEData.Add(_item);
                            }
                        }
                    }
                    else
                    {
                        // Without filtering the raw list is used directly, so tempData and the
                        // cache entry become the same object.
                        _IEData = tempData;
                    }
                    #endregion filter data for t3
                }
                else
                {
                    #region Load from import partner for t3

                    // Unconfirmed documents are gathered for each of the user's stocks for the
                    // caller's unit and the active year. DoEvents between stocks keeps the window
                    // responsive during a long loop.
                    _IEData = new List<I_IEList>();
                    foreach (Stock _stock in stks)
                    {
                        List<PRE_ImportExportList> _PreData = PRE_ImportExportList.GetFor(BELDEVAN.Client.LogedUserT3Id,
                            _stock.Id, RATES.BL.Acc.ActiceYears.ActiveYear, isimp ? ReportType.Imports : ReportType.Exports);
                        if (_PreData != null) _PreData.ForEach(_IEData.Add);
                        System.Windows.Forms.Application.DoEvents();
                    }

                    #endregion Load from import partner for t3
                }
                #endregion load
                // Only non-null lists are cached, so an empty fetch is retried on the next call.
                // Add cannot meet an existing key here, because this point is reached only after
                // TryGetValue missed.
                if (_IEData == null)
                    _IEData = new List<I_IEList>();
                else
                    _LoadedDataCache.Add(Key, _IEData);
            }

            return _IEData;
        }

        /// <summary>
        /// Empties the grid and reports the missing right with its code, so a user without that
        /// right does not keep seeing rows left from the previous tab.
        /// </summary>
        private void CallNoAccess(int code, string msg)
        {
            this.data = null;
            this.gridControl1.DataSource = this.Data();
            this.gridView1.RefreshData();
            CallSendError(string.Format("E4036PMA{0}{1}{2}", code, Environment.NewLine, msg));
        }

        /// <summary>
        /// Checks the right that matches the tab and kind, then returns early before Load has run
        /// or outside runtime. pnlTop.Enabled is false during a load and acts as the re-entry
        /// guard, because DoEvents inside the loads can let a click or timer tick in. Unconfirmed
        /// kinds never load a whole year.
        /// </summary>
        private void setDataSource(bool fullYear)
        {
            if (BELDEVAN.Client.LogedUser == null) return;
            try
            {
                bool _isimp = (tabFormType.SelectedTabPage == this.tabImport);
                bool IsForPre = thisFormType == FormType.PreImports || thisFormType == FormType.PreExports;

                // A null access object ends the load silently and leaves the grid unchanged.
                IAccessControl Access = BELDEVAN.Client.LogedUser.Access();
                if (Access == null)
                    return;
                if (_isimp)
                {
                    if (IsForPre)
                    { if (!Access.ni_STK_PreImportList) { CallNoAccess(302, "شما مجوز مشاهده‌ی \"رسيدهای تاييد نشده\" را نداريد."); return; } }
                    else
                    { if (!Access.STK_ExportImportList_Imports) { CallNoAccess(808, "شما مجوز \"مشاهده‌ی رسيدها\" را نداريد."); return; } }
                }
                else
                {
                    if (IsForPre)
                    { if (!Access.ni_STK_PreExportList) { CallNoAccess(301, "شما مجوز مشاهده‌ی \"حواله‌های تاييد نشده\" را نداريد."); return; } }
                    else
                    { if (!Access.STK_ExportImportList_Exports) { CallNoAccess(807, "شما مجوز \"مشاهده‌ی حواله‌ها\" را نداريد."); return; } }
                }

                if (!loadCalled || !BELDEVAN.RUNTIME) return;
                if (!pnlTop.Enabled) return;
                pnlTop.Enabled = false;
                StartWaitForm();
                // The key uses the last two digits of the year: 1388 gives 88.
                byte _yy = Convert.ToByte(Start.Year % 100);
                byte _mm = Convert.ToByte(Start.Month);
                if (IsForPre) fullYear = false;
                bool alreadyLoaded = false;
                try
                {
                    // For registered kinds with rows already shown, the grid is kept in two cases:
                    // a whole-year request after a whole-year load, or a request that matches the
                    // last year, month, tab and span. If this comparison throws, the error is
                    // reported and the grid is kept too.
                    if (data != null && data.Count > 0 && !IsForPre)
                    {
                        if (fullYear && lstLoadedIsFull)
                            alreadyLoaded = true;
                        else if (lstLoadedYY == _yy && lstLoadedMM == _mm && lstLoadedIsImp == _isimp && lstLoadedIsFull == fullYear)
                            alreadyLoaded = true;
                    }
                }
                catch (Exception Ex)
                {
                    this.CallSendError("FSTI_E_2104Ln268:" + Environment.NewLine + Ex.Message);
                    alreadyLoaded = true;
                }

                if (!alreadyLoaded)
                {
                    List<Stock> stks = null;
                    List<string> StkCodes = null; //جهت بررسی اینکه کدام مدارک متعلق به انبار هایی است که کاربر دارد


                    try
                    {
                        // data is set to null first, so Data() starts a new bound list; each batch
                        // is appended between BeginDataUpdate and EndDataUpdate, and rows appear
                        // as they arrive. With MaxMonth 5 the loop loads mm 1, 3 and 5.
                        if (fullYear)
                        {
                            byte mm = 1;
                            data = null;
                            while (mm <= MaxMonth())
                            {
                                List<I_IEList> rows = GetIEData(ActiveYear(), mm, _isimp, BELDEVAN.Client.LogedUserT3Id, true, ref stks, ref StkCodes);

                                if (rows != null && rows.Count > 0)
                                {
                                    gridView1.BeginDataUpdate();
                                    Data().AddRange(rows);
                                    this.gridControl1.DataSource = data;
                                    this.gridView1.EndDataUpdate();
                                }
                                // Each load returns month mm and the month after it (USP_STK_Load_IorE_List),
                                // so the walk steps by two.
                                mm += 2;
                                System.Windows.Forms.Application.DoEvents();
                            }

                        }
                        else
                        {
                            // In the single-month case the cached or fetched list itself becomes
                            // data and is bound again.
                            this.gridView1.BeginDataUpdate();
                            data = GetIEData(_yy, _mm, _isimp, BELDEVAN.Client.LogedUserT3Id, true, ref stks, ref StkCodes);
                            this.gridControl1.DataSource = data;
                            this.gridView1.EndDataUpdate();
                        }
                        // Markers are stored only for registered kinds; the skip rule also
                        // requires that the kind is not unconfirmed, so unconfirmed lists always
                        // reload.
                        if (!IsForPre)
                        {
                            lstLoadedMM = _mm;
                            lstLoadedYY = _yy;
                            lstLoadedIsImp = _isimp;
                            lstLoadedIsFull = fullYear;
                        }


                    }
                    catch (Exception Ex)
                    {
                        StopWaitForm();
                        this.CallSendError("FSTI_E_2105Ln288:" + Environment.NewLine + Ex.Message);
                    }

                    // Refreshes the view even after a failed load, so the grid shows whatever data
                    // holds.
                    this.gridView1.RefreshData();
                }
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }

            // Reached after both the normal path and the caught errors; it closes the wait form
            // and enables pnlTop again for the next load. The early returns above leave before the
            // wait form starts and before pnlTop is disabled.
            StopWaitForm();
            pnlTop.Enabled = true;
        }


        /// <summary>
        /// Prints the selection with prices and reports any error.
        /// </summary>
        private void Print()
        {
            try
            {
                Print(false);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        /// <summary>
        /// Prints without prices; called from a double-click and from Enter on the form.
        /// </summary>
        private void PrintWithoutFee()
        {
            try
            {
                Print(true);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        /// <summary>
        /// Stops the refresh timer so a reload cannot replace the rows while a report is open.
        /// Errors are reported inside, so the restart at the end is always reached. Without a unit
        /// override, the right checked depends on the price choice. Selected ids are joined with
        /// commas (rows 7, 9 and 12 give "7,9,12") and sent to the import or export report,
        /// depending on the tab.
        /// </summary>
        private void Print(bool withoutFee)
        {
            timer1.Stop();
            try
            {
                if (VahedT3 == null && withoutFee && !BELDEVAN.Client.LogedUser.Access().GET_STK_STKREP_PRINTIMPEXPWOUTFEE)
                    throw new Exception("FSTKIEL0234:" + Environment.NewLine + "شما مجوز چاپ رسيدها و حواله‌ها را نداريد");
                if (VahedT3 == null && !withoutFee && !BELDEVAN.Client.LogedUser.Access().GET_STK_STKREP_PRINTIMPEXP)
                    throw new Exception("FSTKIEL0234:" + Environment.NewLine + "شما مجوز چاپ رسيدها و حواله‌هاي نرخ دار را نداريد");

                //تنظیم انتخاب چندتایی
                List<I_IEList> MultiItems = gridView1.GetSelectedItems<I_IEList>();
                if (MultiItems != null && MultiItems.Count > 0)
                {
                    string ids = "";
                    foreach (I_IEList item in MultiItems)
                    {
                        ids = (ids == "" ? "" : ids + ",") + item.Id.ToString();
                    }
                    if (ids != "")
                    {
                        if (tabFormType.SelectedTabPage == this.tabImport)
                        {
                            RPT_Import.ShowReport(this, ids, withoutFee);
                        }
                        else
                        {
                            RPT_Export.ShowReport(this, ids, withoutFee);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }

            timer1.Start();

        }

        #region OK
        /// <summary>
        /// Confirms the focused unconfirmed document after a yes answer: import rows with
        /// ReportTypeIndex 0 are saved as registered receipts, and export rows with ReportTypeIndex
        /// 1 get a serial. The result's report is shown, then RefreshData reloads the list. Errors
        /// propagate to iOKSelected_ItemClick, which shows their message.
        /// </summary>
        private void OK()
        {
            I_IEList ds = gridView1.GetSelectedItem<I_IEList>();
            if (ds == null) return;
            if (CallQuesstion("آيا مي‌خواهيد " + GetNameByTabTag() + " \"" + ds.Description + "\" را تاييد کنيد؟ پس از اين عمل، مورد انتخابي غير قابل ويرايش خواهد شد. ادامه مي‌دهيد؟"))
            {
                if (tabFormType.SelectedTabPage == this.tabImport)
                {
                    if (ds.ReportTypeIndex == 0)
                    {

                        GoodsImport rslt = null;

                        this.Enabled = false;
                        StartWaitForm();
                        try
                        {
                            rslt = GoodsImport.SavePreImportAsImport(
                                ds.Id,
                                BELDEVAN.Client.IDofLogedUser,
                                BELDEVAN.Client.LogedUserT3Id);
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            StopWaitForm();
                            this.Enabled = true;
                        }

                        if (rslt != null)
                            RPT_Import.ShowReport(this, rslt.Id, true);
                    }
                }
                else
                {
                    if (ds.ReportTypeIndex == 1)
                    {
                        ExportArticle rslt = null;

						try
						{
							this.Enabled = false;
							StartWaitForm();

							try
							{ rslt = ExportArticle.SaveSetSerial(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id, ds.Id); }
							catch { throw; }
							finally { StopWaitForm(); this.Enabled = true; }

							if (rslt != null)
								RPT_Export.ShowReport(this, rslt);
						}
						catch (Exception Ex)
						{
							// A server error that mentions the remaining-stock check is replaced
							// by a message saying that at least one item has less stock than the
							// quantity on the issue; other errors are rethrown.
							if (Ex.Message.Contains("CHK_STK_RemainArticles_LowActivity"))
								throw new Exception("متاسفانه براي حداقل يکي از کالاهاي انتخاب شده در حواله، موجودي کمتر از تعداد ثبت شده است.");
							else
								throw Ex;
						}
					}
				}

                // Runs after any yes answer, also when ReportTypeIndex matched neither branch.
                RefreshData();
            }
        }
        #endregion OK

		#region Edit
		/// <summary>
		/// Loads the full document by id, throws a message naming the id when it is not found,
		/// opens the matching edit dialog, and closes this list afterwards whatever the dialog
		/// returned.
		/// </summary>
		private void Edit()
		{
			I_IEList itm = gridView1.GetSelectedItem<I_IEList>();
			if (itm == null) return;
			int Id = itm.Id;
			if (tabFormType.SelectedTabPage == this.tabImport)
			{
				GoodsImport glImport = GoodsImport.LoadById(Id);
				if (glImport == null)
					throw new Exception(string.Format("اطلاعات رسيد با شناسه \"{0}\" دريافت نشد.", Id));
				new frm_STK_EditImports(glImport).ShowDialog(this);
			}
			else
			{
				ExportArticle exExp = ExportArticle.Load(Id);
				if (exExp == null)
					throw new Exception(string.Format("اطلاعات حواله با شناسه \"{0}\" دريافت نشد.", Id));
				new frm_STK_EditExport(exExp).ShowDialog(this);
			}
			Close();
		}
		#endregion

        #region Delete
        /// <summary>
        /// Deletes the focused document after a yes answer, through GoodsImport on imports
        /// (ReportTypeIndex 0, with the row's kind) or ExportArticle on exports (ReportTypeIndex
        /// 1). Only a true result removes the row from data and raises CallObjectDeleted. Errors
        /// reach iDelSelected_ItemClick after the finally block enables the form again.
        /// </summary>
        private void Delete()
        {
            I_IEList itm = gridView1.GetSelectedItem<I_IEList>();
            if (itm == null) return;
            bool rslt = false;
            if (CallQuesstion("آيا مي‌خواهيد " + GetNameByTabTag() + " \"" + itm.Description + "\" را حذف کنيد؟"))
            {
                try
                {
                    this.Enabled = false;
                    StartWaitForm();
                    if (tabFormType.SelectedTabPage == this.tabImport)
                    {
                        if (itm.ReportTypeIndex == 0)
                            rslt = GoodsImport.Delete(itm.Id, BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id, itm.Kind);
                    }
                    else
                    {
                        if (itm.ReportTypeIndex == 1)
                            rslt = ExportArticle.Delete(BELDEVAN.Client.LogedUserT3Id, itm.Id, BELDEVAN.Client.IDofLogedUser);
                    }
                }
                catch { throw; }
                finally
                {
                    StopWaitForm();
                    this.Enabled = true;
                }


                if (rslt)
                {
                    gridView1.BeginDataUpdate();
                    data.Remove(itm);
                    gridView1.EndDataUpdate();
                    CallObjectDeleted();
                }
            }
        }
        #endregion Delete

        #region Form Events

        /// <summary>
        /// Asks whether to open the saved file and, on yes, starts it with the shell "Open" verb,
        /// so the system picks the program.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = fileName;
                psi.Verb = "Open";
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = psi;
                p.Start();
            }
        }

        /// <summary>
        /// Exports gridView1 through the given provider with groups collapsed and reports progress.
        /// The handler is detached afterwards so repeated exports do not stack handlers, and the
        /// provider is disposed once the link has finished.
        /// </summary>
        private void ExportTo(DevExpress.XtraExport.IExportProvider provider)
        {
            this.Refresh();
            DevExpress.XtraGrid.Export.BaseExportLink link = this.gridView1.CreateExportLink(provider);
            (link as DevExpress.XtraGrid.Export.GridViewExportLink).ExpandAll = false;
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
        }

        /// <summary>
        /// Asks for a file name for the chosen format, exports and then offers to open the file; an
        /// empty name means the dialog was cancelled and skips both steps. The progress bar and
        /// wait cursor are reset afterwards, also after a reported error.
        /// </summary>
        private void Export(ExportType type)
        {
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = true;
            StartWaitCu();
            try
            {
                switch (type)
                {
                    case ExportType.Excel:
                        {
                            string fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                            if (fileName != "")
                            {
                                this.ExportTo(new DevExpress.XtraExport.ExportXlsProvider(fileName));
                                OpenFile(fileName);
                            }
                        }
                        break;
                    case ExportType.HTML:
                        {
                            string fileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                            if (fileName != "")
                            {
                                this.ExportTo(new DevExpress.XtraExport.ExportHtmlProvider(fileName));
                                OpenFile(fileName);
                            }
                        }
                        break;
                    case ExportType.Text:
                        {
                            string fileName = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                            if (fileName != "")
                            {
                                this.ExportTo(new DevExpress.XtraExport.ExportTxtProvider(fileName));
                                OpenFile(fileName);
                            }
                        }
                        break;
                    case ExportType.XML:
                        {
                            string fileName = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                            if (fileName != "")
                            {
                                this.ExportTo(new DevExpress.XtraExport.ExportXmlProvider(fileName));
                                OpenFile(fileName);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this.StopWaitCu();
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = false;

        }

        /// <summary>
        /// The default file name is the part of Application.ProductName after its last dot, so
        /// "Foo.Bar" gives "Bar". With no dot, LastIndexOf gives -1, the index becomes 0 and the
        /// whole name is kept. Returns "" when the dialog is not confirmed.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog sfDialog = new SaveFileDialog();
            string _filename = Application.ProductName;
            int index = _filename.LastIndexOf(".") + 1;
            if (index > 0)
                _filename = _filename.Substring(index, _filename.Length - index);
            sfDialog.Title = "ذخيره " + GetNameByTabTag() + "‌‌ها به عنوان " + title;
            sfDialog.FileName = _filename;
            sfDialog.Filter = filter;
            if (sfDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return sfDialog.FileName;
            return "";
        }

        /// <summary>
        /// Only the Link phase moves the bar; Update repaints it because the export runs
        /// synchronously on the UI thread.
        /// </summary>
        void link_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                progressBarControl1.Position = e.Position;
                this.Update();
            }
        }

        #endregion Form Events



        #endregion LoadData

        #region Events

        #region frm Event
        private void iSaveToHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Export(ExportType.HTML);
        }

        private void iSaveToXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Export(ExportType.Excel);
        }

        private void iSaveToXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Export(ExportType.XML);
        }

        private void iSaveToTXT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Export(ExportType.Text);
        }

        /// <summary>
        /// Runs once, since loadCalled stops repeats. Restores the current tab's layout, clears its
        /// column filters and sets menus and panels for the kind; unconfirmed kinds hide the date
        /// panel, the serial column and the whole-year item. Tabs are selected while loadCalled is
        /// still false, so the tab-changed handler returns early, and the first load runs from the
        /// direct call.
        /// </summary>
        private void frm_STK_I_E_List_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (loadCalled) return;
            if (!BELDEVAN.RUNTIME) return;

            pnlBase.Enabled = true;
            this.Cursor = Cursors.Default;

			FRTPro.LoadData(FRTPro.FileType.GridView, gridView1, FRTPROFileName);
			gridView1.ClearColumnsFilter();

            switch (this.thisFormType)
            {
                case FormType.Exports:
                    iShowAllOfYear.Enabled = true;
                    iShowAllOfYear.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    tabFormType.SelectedTabPage = tabExport;
                    pnlTop.Visible = true;
                    break;
                case FormType.Imports:
                    iShowAllOfYear.Enabled = true;
                    iShowAllOfYear.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    tabFormType.SelectedTabPage = tabImport;
                    pnlTop.Visible = true;
                    break;
                case FormType.PreExports:
                    iShowAllOfYear.Enabled = false;
                    iShowAllOfYear.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    tabFormType.SelectedTabPage = tabExport;
                    pnlTop.Visible = false;
                    colSerial.Visible = false;
                    break;
				case FormType.PreImports:
					iShowAllOfYear.Enabled = false;
					iShowAllOfYear.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					tabFormType.SelectedTabPage = tabImport;
					pnlTop.Visible = false;
					colSerial.Visible = false;
					break;
            }

            System.Windows.Forms.Application.DoEvents();

            this.loadCalled = true;
            tabFormType_SelectedPageChanged(null, null);

            pnlBase.Enabled = true;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Starts the periodic reload only once the form is on screen; InitializeComponent sets the
        /// interval to 200000 ms, which is 200 seconds.
        /// </summary>
        private void frm_STK_I_E_List_Shown(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;

            timer1.Enabled = true;
            timer1.Start();
        }

        /// <summary>
        /// Stops and disposes the timer so no tick reaches a closing form, then saves the layout
        /// unless iResetForm cleared mustSaveLayout.
        /// </summary>
        private void frm_STK_I_E_List_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;

            try
            {
                timer1.Stop();
                timer1.Dispose();
            }
            catch (Exception Ex)
            {
                EV_SendMessage(this, Ex.Message, MessageType.Error);
            }

            if (mustSaveLayout)
                FRTPro.SaveData(FRTPro.FileType.GridView, gridView1, FRTPROFileName);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            PrintWithoutFee();
        }
        #endregion frm Event

        #region Event Btns Clicks
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Wired to the form's KeyDown with KeyPreview on, so Enter (key value 13) anywhere on the
        /// form prints the selection without prices.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                PrintWithoutFee();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Reloads only while the date panel is visible. The Load handler hides that panel for
        /// unconfirmed kinds, so the timer never refreshes those lists.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!pnlTop.Visible)
                return;
            RefreshData();
        }
        #endregion Event Btns Clicks

        #region Menu IText Click
        private void iRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnRefresh_Click(sender, e);
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnClose_Click(sender, e);
        }

        /// <summary>
        /// Deletes the current tab's layout file and clears mustSaveLayout so the layout is not
        /// written back on a tab change or close, then tells the user to reopen the window. When
        /// the file does not exist nothing else happens.
        /// </summary>
        private void iResetForm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                mustSaveLayout = false;
                string fileName = FRTPROFileName;
                if (System.IO.File.Exists(fileName))
                {
                    System.IO.File.Delete(fileName);
                    this.CallSendMessage("اطلاعات مربوط به تنظيمات پنجره " + GetNameByTabTag() + "‌‌ها  پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
                }
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
        }
        #endregion Menu IText Click

        private void btnShow_Click(object sender, EventArgs e)
        {
            setDataSource();
        }

        #region Txt.Edit
        private void txtM2_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A month edit moves the window unless SetDateWithDate is writing the boxes; no load
        /// starts until Show or a navigation button is used.
        /// </summary>
        private void txtMon_EditValueChanged(object sender, EventArgs e)
        {
            if (DoTxtChangeEvent)
            {
                SetDates();
            }
        }

        /// <summary>
        /// A year edit follows the same rule as the month box.
        /// </summary>
        private void txtYear_EditValueChanged(object sender, EventArgs e)
        {
            if (DoTxtChangeEvent)
            {
                SetDates();
            }
        }

        #endregion Txt.Edit

        /// <summary>
        /// Left passes End plus one month to SetDateWithDate, which moves the window one month
        /// forward; Right moves it one month back. A forward step past the real date is clamped, so
        /// the last month stays shown. Glyph reloads the current window and Plus does nothing.
        /// btnBtns is disabled during the call to ignore repeat clicks.
        /// </summary>
        private void btns_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e == null || e.Button == null || !btnBtns.Enabled) return;
            btnBtns.Enabled = false;
            try
            {
                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Left:
                        SetDateWithDate(End.AddMonths(1));
                        setDataSource();
                        break;

                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Right:
                        SetDateWithDate(End.AddMonths(-1));
                        setDataSource();
                        break;

                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                        break;

                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                        setDataSource();
                        break;
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            btnBtns.Enabled = true;

        }

        /// <summary>
        /// Disabled during the call, so a second click or the shortcut is ignored.
        /// </summary>
        private void iPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!iPrint.Enabled) return;
            iPrint.Enabled = false;
            try
            {
                Print();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            iPrint.Enabled = true;
        }


        #endregion Events

        #region Control Events

        #region tab

        /// <summary>
        /// The outgoing layout was already saved in SelectedPageChanging. Next the new tab's layout
        /// is loaded, the title is set, setForColsForType switches thisFormType to the new side,
        /// and only then setDataSource loads with that kind. Before Load has run only the tooltip
        /// changes.
        /// </summary>
        private void tabFormType_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            iSaveExcel.ToolTip = this.tabFormType.SelectedTabPage == this.tabImport ? "تهیه خروجی اکسل از رسید انتخاب شده": "تهیه خروجی اکسل از حواله‌ی انتخاب شده";
            if (!loadCalled) return;
            FRTPro.LoadData(FRTPro.FileType.GridView, gridView1, FRTPROFileName);

            SetFormText();
            setForColsForType();

            setDataSource();
        }

        /// <summary>
        /// Saves under the outgoing tab's file name, which still holds the old index, then sets
        /// MessageCode for the incoming page.
        /// </summary>
        private void tabFormType_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (mustSaveLayout)
                FRTPro.SaveData(FRTPro.FileType.GridView, gridView1, FRTPROFileName);
            if (e == null) return;
            MessageCode = e.Page == tabExport ? "ليست حواله‌هاي ثبت شده" : "ليست رسيدهاي ثبت شده";
        }

        #endregion tab
        #region Grid and menu handlers
        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// No try block is needed here because PrintWithoutFee reports its own errors.
        /// </summary>
        private void iPrintWithoutFee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!iPrintWithoutFee.Enabled) return;
            iPrintWithoutFee.Enabled = false;
            PrintWithoutFee();
            iPrintWithoutFee.Enabled = true;

        }

        /// <summary>
        /// Shows the message text of any error from OK, including the replaced stock message.
        /// </summary>
        private void iOKSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!iOKSelected.Enabled) return;
            iOKSelected.Enabled = false;
            try
            {
                OK();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            iOKSelected.Enabled = true;
        }

        private void iEditSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!iEditSelected.Enabled) return;
            iEditSelected.Enabled = false;
            try
            {
                Edit();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            iEditSelected.Enabled = true;
            
        }

        /// <summary>
        /// Enables confirm, edit and delete only for an unconfirmed kind with a focused row whose
        /// Serial is 0 or less; in every other case all three are disabled.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            I_IEList ds = gridView1.GetSelectedItem<I_IEList>();
            if (ds != null && ISFormPreType() && ds.Serial <= 0)
            {
                iOKSelected.Enabled = true;
                iEditSelected.Enabled = true;
                iDelSelected.Enabled = true;
            }
            else
            {
                iOKSelected.Enabled = false;
                iEditSelected.Enabled = false;
                iDelSelected.Enabled = false;
            }
        }

        private void iDelSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!iDelSelected.Enabled) return;
            iDelSelected.Enabled = false;
            try
            {
                Delete();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            iDelSelected.Enabled = true;

        }

        /// <summary>
        /// Passes the whole-year load, with its confirmation prompt, to DoOnButtonItemClick
        /// together with the menu item.
        /// </summary>
        private void iShowAllOfYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iShowAllOfYear, setDataSourceForFullYear);
        }

        /// <summary>
        /// btnDocID is disabled during the call so repeat clicks are ignored; errors are shown by
        /// their message.
        /// </summary>
        private void btnDocID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!btnDocID.Enabled) return;
            btnDocID.Enabled = false;
            StartWaitForm();
            try
            {
                ShowDoc();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            btnDocID.Enabled = true;
        }

        /// <summary>
        /// Shows the preview of the accounting document whose id the focused row holds.
        /// </summary>
        private void ShowDoc()
        {
            PrintAccDocs.ShowPreView(gridView1.GetSelectedItem<I_IEList>().DocId, false);
        }

        #endregion
        #region Save Data
        /// <summary>
        /// Writes the focused document to Excel, reloading it by id; an unknown id throws. Prices
        /// are included only with a unit override or the priced-print right, and a failing rights
        /// check also drops them.
        /// </summary>
        private void SaveDataAsExecel()
        {
            I_IEList ds = gridView1.GetSelectedItem<I_IEList>();
            if (ds == null) return;
            bool ShowPrice = true;
            try
            {
                if (VahedT3 == null && !BELDEVAN.Client.LogedUser.Access().GET_STK_STKREP_PRINTIMPEXP)
                    ShowPrice = false;
            }
            catch
            {
                ShowPrice = false;
            }
            int Id = ds.Id;
            if (tabFormType.SelectedTabPage == this.tabImport)
            {
                GoodsImport glImport = GoodsImport.LoadById(Id);
                if (glImport == null)
                    throw new Exception(string.Format("اطلاعات رسيد با شناسه \"{0}\" دريافت نشد.", Id));
                ExcelHelper.SaveImportToExcel(glImport, BELDEVAN.Client.MainForm, ShowPrice);
            }
            else
            {
                ExportArticle exExp = ExportArticle.Load(Id);
                if (exExp == null)
                    throw new Exception(string.Format("اطلاعات حواله با شناسه \"{0}\" دريافت نشد.", Id));
                ExcelHelper.SaveExportToExcel(exExp, BELDEVAN.Client.MainForm, ShowPrice);
            }
        }
        #endregion

        /// <summary>
        /// Passes the Excel save to DoOnButtonControlClick together with the button.
        /// </summary>
        private void iSaveExcel_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(iSaveExcel, SaveDataAsExecel);
        }

        #endregion Control Events

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the timer and the image list, then the base
        /// form.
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
        /// Builds the layout: a multi-select grid grouped by one column and sorted by centre code,
        /// stock name, kind and stock code; month boxes masked to 1–12; read-only end boxes; the
        /// 200-second timer; and the menu shortcuts for print, confirm, edit and the whole-year
        /// load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_STK_I_E_List));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iSaveExcel = new DevExpress.XtraEditors.SimpleButton();
            this.iNav_imgList = new System.Windows.Forms.ImageList(this.components);
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvider = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromOrToT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromOrToT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDocID = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProviderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverNationalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlSelect = new DevExpress.XtraEditors.PanelControl();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMon = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtYear = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnBtns = new DevExpress.XtraEditors.ButtonEdit();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.txtY2 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtM2 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tabFormType = new DevExpress.XtraTab.XtraTabControl();
            this.tabImport = new DevExpress.XtraTab.XtraTabPage();
            this.tabExport = new DevExpress.XtraTab.XtraTabPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iDelSelected = new DevExpress.XtraBars.BarButtonItem();
            this.iEditSelected = new DevExpress.XtraBars.BarButtonItem();
            this.iOKSelected = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintWithoutFee = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iShowAllOfYear = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.iResetForm = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDocID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelect)).BeginInit();
            this.pnlSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBtns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtM2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormType)).BeginInit();
            this.tabFormType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pnlSelect);
            this.pnlBase.Location = new System.Drawing.Point(0, 37);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(5);
            this.pnlBase.Size = new System.Drawing.Size(1106, 657);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.Controls.Add(this.iSaveExcel);
            this.panelControl1.Controls.Add(this.progressBarControl1);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 615);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1106, 42);
            this.panelControl1.TabIndex = 2;
            // 
            // iSaveExcel
            // 
            this.iSaveExcel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iSaveExcel.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.iSaveExcel.Appearance.Options.UseFont = true;
            this.iSaveExcel.Appearance.Options.UseForeColor = true;
            this.iSaveExcel.ImageIndex = 9;
            this.iSaveExcel.ImageList = this.iNav_imgList;
            this.iSaveExcel.Location = new System.Drawing.Point(126, 6);
            this.iSaveExcel.Margin = new System.Windows.Forms.Padding(4);
            this.iSaveExcel.Name = "iSaveExcel";
            this.iSaveExcel.Size = new System.Drawing.Size(37, 32);
            this.iSaveExcel.TabIndex = 4;
            this.iSaveExcel.ToolTip = "تهیه خروجی اکسل از رسید انتخاب شده";
            this.iSaveExcel.Click += new System.EventHandler(this.iSaveExcel_Click);
            // 
            // iNav_imgList
            // 
            this.iNav_imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iNav_imgList.ImageStream")));
            this.iNav_imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.iNav_imgList.Images.SetKeyName(0, "Refresh_1616.ico");
            this.iNav_imgList.Images.SetKeyName(1, "TurnOff2.ico");
            this.iNav_imgList.Images.SetKeyName(2, "OK.ico");
            this.iNav_imgList.Images.SetKeyName(3, "Save5.ico");
            this.iNav_imgList.Images.SetKeyName(4, "Printer.ico");
            this.iNav_imgList.Images.SetKeyName(5, "Print5.ico");
            this.iNav_imgList.Images.SetKeyName(6, "edit.ico");
            this.iNav_imgList.Images.SetKeyName(7, "Delete.ico");
            this.iNav_imgList.Images.SetKeyName(8, "Xls.png");
            this.iNav_imgList.Images.SetKeyName(9, "Doc2Xls.png");
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl1.Location = new System.Drawing.Point(287, 12);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(742, 24);
            this.progressBarControl1.TabIndex = 1;
            this.progressBarControl1.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.ImageIndex = 0;
            this.btnRefresh.ImageList = this.iNav_imgList;
            this.btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(1053, 6);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(39, 32);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.ToolTip = "بازخواني اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(4, 6);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 32);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 79);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDocID});
            this.gridControl1.Size = new System.Drawing.Size(1106, 536);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.GroupRow.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colSerial,
            this.colCreateDate,
            this.colImportDate,
            this.colDescription,
            this.colCreatorName,
            this.colStockName,
            this.colProvider,
            this.colKind,
            this.colFromOrToT3Name,
            this.colFromOrToT3Code,
            this.colStockCode,
            this.colDocId,
            this.colDocNo,
            this.colTotalFee,
            this.colState,
            this.colImpState,
            this.colInvoiceNo,
            this.colProviderCode,
            this.colReceiverNationalCode});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(653, 201, 208, 170);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupFormat = "{0} :  [#image]{1} {2}   ا";
            this.gridView1.GroupPanelText = "براي گروه بندي، يك يا چند سر ستون را در اين مكان قرار دهيد";
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "T3Code", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsLayout.LayoutVersion = "3";
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFromOrToT3Code, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStockName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colKind, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStockCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 10;
            this.colId.Width = 92;
            // 
            // colSerial
            // 
            this.colSerial.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colSerial.AppearanceCell.Options.UseFont = true;
            this.colSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSerial.Caption = "سريال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.AllowEdit = false;
            this.colSerial.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSerial.OptionsColumn.ReadOnly = true;
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 5;
            this.colSerial.Width = 47;
            // 
            // colCreateDate
            // 
            this.colCreateDate.AppearanceCell.Options.UseTextOptions = true;
            this.colCreateDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreateDate.Caption = "تاريخ ثبت";
            this.colCreateDate.FieldName = "CreateDateStr";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
            this.colCreateDate.Width = 107;
            // 
            // colImportDate
            // 
            this.colImportDate.AppearanceCell.Options.UseTextOptions = true;
            this.colImportDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportDate.Caption = "تاريخ";
            this.colImportDate.FieldName = "DateStr";
            this.colImportDate.Name = "colImportDate";
            this.colImportDate.OptionsColumn.AllowEdit = false;
            this.colImportDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colImportDate.OptionsColumn.ReadOnly = true;
            this.colImportDate.Visible = true;
            this.colImportDate.VisibleIndex = 4;
            this.colImportDate.Width = 64;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colDescription.AppearanceCell.Options.UseFont = true;
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDescription.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescription.Caption = "شرح";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            // 
            // colCreatorName
            // 
            this.colCreatorName.AppearanceCell.Options.UseTextOptions = true;
            this.colCreatorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCreatorName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCreatorName.Caption = "توليد کننده";
            this.colCreatorName.FieldName = "CreatorName";
            this.colCreatorName.Name = "colCreatorName";
            this.colCreatorName.OptionsColumn.AllowEdit = false;
            this.colCreatorName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCreatorName.OptionsColumn.ReadOnly = true;
            this.colCreatorName.Visible = true;
            this.colCreatorName.VisibleIndex = 2;
            this.colCreatorName.Width = 57;
            // 
            // colStockName
            // 
            this.colStockName.AppearanceCell.Options.UseTextOptions = true;
            this.colStockName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStockName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colStockName.AppearanceHeader.Options.UseTextOptions = true;
            this.colStockName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStockName.Caption = "انبار";
            this.colStockName.FieldName = "StokeName";
            this.colStockName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colStockName.Name = "colStockName";
            this.colStockName.OptionsColumn.AllowEdit = false;
            this.colStockName.OptionsColumn.ReadOnly = true;
            this.colStockName.Visible = true;
            this.colStockName.VisibleIndex = 12;
            this.colStockName.Width = 82;
            // 
            // colProvider
            // 
            this.colProvider.AppearanceCell.Options.UseTextOptions = true;
            this.colProvider.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProvider.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colProvider.Caption = "ارسال کننده";
            this.colProvider.FieldName = "RecieverOrProviderName";
            this.colProvider.Name = "colProvider";
            this.colProvider.OptionsColumn.AllowEdit = false;
            this.colProvider.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colProvider.OptionsColumn.ReadOnly = true;
            this.colProvider.Visible = true;
            this.colProvider.VisibleIndex = 0;
            this.colProvider.Width = 107;
            // 
            // colKind
            // 
            this.colKind.AppearanceCell.Options.UseTextOptions = true;
            this.colKind.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKind.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colKind.AppearanceHeader.Options.UseTextOptions = true;
            this.colKind.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKind.Caption = "نوع رسيد";
            this.colKind.FieldName = "Kindstr";
            this.colKind.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colKind.Name = "colKind";
            this.colKind.OptionsColumn.AllowEdit = false;
            this.colKind.OptionsColumn.ReadOnly = true;
            this.colKind.Width = 72;
            // 
            // colFromOrToT3Name
            // 
            this.colFromOrToT3Name.Caption = "نام مرکز ارسال کننده/گيرنده";
            this.colFromOrToT3Name.FieldName = "FromOrToT3Name";
            this.colFromOrToT3Name.Name = "colFromOrToT3Name";
            this.colFromOrToT3Name.OptionsColumn.AllowEdit = false;
            this.colFromOrToT3Name.OptionsColumn.ReadOnly = true;
            this.colFromOrToT3Name.Visible = true;
            this.colFromOrToT3Name.VisibleIndex = 6;
            this.colFromOrToT3Name.Width = 103;
            // 
            // colFromOrToT3Code
            // 
            this.colFromOrToT3Code.Caption = "کد مرکز ارسال کننده/گيرنده";
            this.colFromOrToT3Code.FieldName = "FromOrToT3Code";
            this.colFromOrToT3Code.Name = "colFromOrToT3Code";
            this.colFromOrToT3Code.OptionsColumn.AllowEdit = false;
            this.colFromOrToT3Code.OptionsColumn.ReadOnly = true;
            // 
            // colStockCode
            // 
            this.colStockCode.Caption = "کد انبار";
            this.colStockCode.FieldName = "StokeCode";
            this.colStockCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colStockCode.Name = "colStockCode";
            this.colStockCode.OptionsColumn.AllowEdit = false;
            this.colStockCode.OptionsColumn.ReadOnly = true;
            this.colStockCode.Visible = true;
            this.colStockCode.VisibleIndex = 11;
            this.colStockCode.Width = 71;
            // 
            // colDocId
            // 
            this.colDocId.Caption = "شناسه سند";
            this.colDocId.ColumnEdit = this.btnDocID;
            this.colDocId.FieldName = "DocId";
            this.colDocId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colDocId.Name = "colDocId";
            this.colDocId.Width = 100;
            // 
            // btnDocID
            // 
            this.btnDocID.AutoHeight = false;
            this.btnDocID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnDocID.Name = "btnDocID";
            this.btnDocID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDocID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDocID_ButtonClick);
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.AllowEdit = false;
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.Width = 108;
            // 
            // colTotalFee
            // 
            this.colTotalFee.Caption = "جمع کل";
            this.colTotalFee.FieldName = "TotalFee";
            this.colTotalFee.Name = "colTotalFee";
            this.colTotalFee.OptionsColumn.AllowEdit = false;
            this.colTotalFee.OptionsColumn.ReadOnly = true;
            this.colTotalFee.Width = 29;
            // 
            // colState
            // 
            this.colState.Caption = "وضعیت سند";
            this.colState.FieldName = "DocState";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.OptionsColumn.ReadOnly = true;
            this.colState.Width = 118;
            // 
            // colImpState
            // 
            this.colImpState.Caption = "وضعیت";
            this.colImpState.FieldName = "ImpState";
            this.colImpState.Name = "colImpState";
            this.colImpState.OptionsColumn.AllowEdit = false;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "شماره فاکتور";
            this.colInvoiceNo.FieldName = "InvoiceNo";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.AllowEdit = false;
            this.colInvoiceNo.ToolTip = "شماره فاکتور";
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 7;
            this.colInvoiceNo.Width = 49;
            // 
            // colProviderCode
            // 
            this.colProviderCode.Caption = "کد فروشنده";
            this.colProviderCode.FieldName = "RecieverOrProviderCode";
            this.colProviderCode.Name = "colProviderCode";
            this.colProviderCode.OptionsColumn.AllowEdit = false;
            this.colProviderCode.ToolTip = "کد فروشنده";
            this.colProviderCode.Visible = true;
            this.colProviderCode.VisibleIndex = 8;
            // 
            // colReceiverNationalCode
            // 
            this.colReceiverNationalCode.Caption = "کدملی دریافت کننده";
            this.colReceiverNationalCode.FieldName = "ReceiverNationalCode";
            this.colReceiverNationalCode.Name = "colReceiverNationalCode";
            this.colReceiverNationalCode.ToolTip = "کدملی دریافت کننده";
            this.colReceiverNationalCode.Visible = true;
            this.colReceiverNationalCode.VisibleIndex = 9;
            // 
            // pnlSelect
            // 
            this.pnlSelect.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSelect.Controls.Add(this.gridControl1);
            this.pnlSelect.Controls.Add(this.pnlTop);
            this.pnlSelect.Controls.Add(this.tabFormType);
            this.pnlSelect.Controls.Add(this.panelControl1);
            this.pnlSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelect.Location = new System.Drawing.Point(0, 0);
            this.pnlSelect.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(1106, 657);
            this.pnlSelect.TabIndex = 7;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 33);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1106, 46);
            this.pnlTop.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMon, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtYear, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtY2, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtM2, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1102, 40);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(286, 4);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(13, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = ":از";
            // 
            // txtMon
            // 
            this.txtMon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMon.EditValue = "1";
            this.txtMon.EnterMoveNextControl = true;
            this.txtMon.Location = new System.Drawing.Point(241, 4);
            this.txtMon.Margin = new System.Windows.Forms.Padding(4);
            this.txtMon.Name = "txtMon";
            this.txtMon.Properties.Mask.EditMask = "([0][1-9])|([1][0-2])|([1-9])";
            this.txtMon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMon.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMon.Size = new System.Drawing.Size(37, 22);
            this.txtMon.TabIndex = 2;
            this.txtMon.EditValueChanged += new System.EventHandler(this.txtMon_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(226, 4);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(7, 32);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "/";
            // 
            // txtYear
            // 
            this.txtYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYear.EditValue = 1388D;
            this.txtYear.EnterMoveNextControl = true;
            this.txtYear.Location = new System.Drawing.Point(175, 4);
            this.txtYear.Margin = new System.Windows.Forms.Padding(4);
            this.txtYear.Name = "txtYear";
            this.txtYear.Properties.Mask.EditMask = "[0]|([0][1-9])|([1-9][0-9])";
            this.txtYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtYear.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtYear.Size = new System.Drawing.Size(43, 22);
            this.txtYear.TabIndex = 4;
            this.txtYear.EditValueChanged += new System.EventHandler(this.txtYear_EditValueChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Controls.Add(this.btnShow);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(319, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(0, 4, 8, 0);
            this.panelControl3.Size = new System.Drawing.Size(783, 40);
            this.panelControl3.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnBtns);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(371, 4);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(12, 4, 12, 3);
            this.panelControl2.Size = new System.Drawing.Size(292, 36);
            this.panelControl2.TabIndex = 1;
            // 
            // btnBtns
            // 
            this.btnBtns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBtns.EnterMoveNextControl = true;
            this.btnBtns.Location = new System.Drawing.Point(12, 4);
            this.btnBtns.Margin = new System.Windows.Forms.Padding(4);
            this.btnBtns.Name = "btnBtns";
            this.btnBtns.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnBtns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "نمايش", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "ماه بعد", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "ماه قبل", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "نمايش همه", null, null, false)});
            this.btnBtns.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBtns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBtns.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btns_Properties_ButtonClick);
            this.btnBtns.Size = new System.Drawing.Size(268, 17);
            this.btnBtns.TabIndex = 0;
            this.btnBtns.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShow.Location = new System.Drawing.Point(663, 4);
            this.btnShow.Margin = new System.Windows.Forms.Padding(4);
            this.btnShow.MaximumSize = new System.Drawing.Size(112, 31);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(112, 31);
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "نمايش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // txtY2
            // 
            this.txtY2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtY2.EditValue = 1388D;
            this.txtY2.Enabled = false;
            this.txtY2.EnterMoveNextControl = true;
            this.txtY2.Location = new System.Drawing.Point(4, 4);
            this.txtY2.Margin = new System.Windows.Forms.Padding(4);
            this.txtY2.Name = "txtY2";
            this.txtY2.Properties.Mask.EditMask = "[0]|([0][1-9])|([1-9][0-9])";
            this.txtY2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtY2.Properties.ReadOnly = true;
            this.txtY2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtY2.Size = new System.Drawing.Size(43, 22);
            this.txtY2.TabIndex = 8;
            this.txtY2.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(55, 4);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(7, 32);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "/";
            // 
            // txtM2
            // 
            this.txtM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtM2.EditValue = "2";
            this.txtM2.Enabled = false;
            this.txtM2.EnterMoveNextControl = true;
            this.txtM2.Location = new System.Drawing.Point(70, 4);
            this.txtM2.Margin = new System.Windows.Forms.Padding(4);
            this.txtM2.Name = "txtM2";
            this.txtM2.Properties.Mask.EditMask = "([0][1-9])|([1][0-2])|([1-9])";
            this.txtM2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtM2.Properties.ReadOnly = true;
            this.txtM2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtM2.Size = new System.Drawing.Size(37, 22);
            this.txtM2.TabIndex = 6;
            this.txtM2.TabStop = false;
            this.txtM2.EditValueChanged += new System.EventHandler(this.txtM2_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(115, 4);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(27, 20);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = ":الي";
            // 
            // tabFormType
            // 
            this.tabFormType.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabFormType.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabFormType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabFormType.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabFormType.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabFormType.Location = new System.Drawing.Point(0, 0);
            this.tabFormType.Margin = new System.Windows.Forms.Padding(4);
            this.tabFormType.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tabFormType.Name = "tabFormType";
            this.tabFormType.SelectedTabPage = this.tabImport;
            this.tabFormType.Size = new System.Drawing.Size(1106, 33);
            this.tabFormType.TabIndex = 3;
            this.tabFormType.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabImport,
            this.tabExport});
            this.tabFormType.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabFormType_SelectedPageChanged);
            this.tabFormType.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabFormType_SelectedPageChanging);
            // 
            // tabImport
            // 
            this.tabImport.Margin = new System.Windows.Forms.Padding(4);
            this.tabImport.Name = "tabImport";
            this.tabImport.Size = new System.Drawing.Size(1099, 1);
            this.tabImport.Tag = "I";
            this.tabImport.Text = "رسيدها";
            // 
            // tabExport
            // 
            this.tabExport.Margin = new System.Windows.Forms.Padding(4);
            this.tabExport.Name = "tabExport";
            this.tabExport.Size = new System.Drawing.Size(431, 1);
            this.tabExport.Tag = "E";
            this.tabExport.Text = "حواله ها";
            // 
            // timer1
            // 
            this.timer1.Interval = 200000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // barAndDockingController_1
            // 
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.PropertiesBar.AllowLinkLighting = false;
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
            this.barManager_1.Images = this.iNav_imgList;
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
            this.iPrint,
            this.iPrintWithoutFee,
            this.iOKSelected,
            this.iEditSelected,
            this.iDelSelected,
            this.iShowAllOfYear});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 18;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelSelected, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEditSelected, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOKSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintWithoutFee, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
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
            this.iClose.ImageIndex = 1;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Caption = "بازخواني اطلاعات";
            this.iRefresh.Hint = "بازخواني اطلاعات";
            this.iRefresh.Id = 5;
            this.iRefresh.ImageIndex = 0;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // iDelSelected
            // 
            this.iDelSelected.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelSelected.Caption = "حذف";
            this.iDelSelected.Hint = "حذف آيتم انتخابي";
            this.iDelSelected.Id = 16;
            this.iDelSelected.ImageIndex = 7;
            this.iDelSelected.Name = "iDelSelected";
            this.iDelSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelSelected_ItemClick);
            // 
            // iEditSelected
            // 
            this.iEditSelected.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEditSelected.Caption = "ويرايش";
            this.iEditSelected.Hint = "ويراطش مورد انتخابي";
            this.iEditSelected.Id = 15;
            this.iEditSelected.ImageIndex = 6;
            this.iEditSelected.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iEditSelected.Name = "iEditSelected";
            this.iEditSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEditSelected_ItemClick);
            // 
            // iOKSelected
            // 
            this.iOKSelected.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOKSelected.Caption = "تاييد";
            this.iOKSelected.Hint = "تاييد مورد انتخابي";
            this.iOKSelected.Id = 14;
            this.iOKSelected.ImageIndex = 2;
            this.iOKSelected.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.iOKSelected.Name = "iOKSelected";
            this.iOKSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOKSelected_ItemClick);
            // 
            // iPrintWithoutFee
            // 
            this.iPrintWithoutFee.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPrintWithoutFee.Caption = "چاپ بدون نرخ";
            this.iPrintWithoutFee.Hint = "چاپ بدون نرخ رسيد/حواله (هاي) انتخابي";
            this.iPrintWithoutFee.Id = 13;
            this.iPrintWithoutFee.ImageIndex = 5;
            this.iPrintWithoutFee.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P));
            this.iPrintWithoutFee.Name = "iPrintWithoutFee";
            this.iPrintWithoutFee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintWithoutFee_ItemClick);
            // 
            // iPrint
            // 
            this.iPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPrint.Caption = "چاپ";
            this.iPrint.Hint = "چاپ رسيد/حواله (هاي) انتخابي";
            this.iPrint.Id = 12;
            this.iPrint.ImageIndex = 4;
            this.iPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.iPrint.Name = "iPrint";
            this.iPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrint_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iShowAllOfYear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintWithoutFee),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOKSelected, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEditSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelSelected, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iResetForm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iShowAllOfYear
            // 
            this.iShowAllOfYear.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iShowAllOfYear.Caption = "نمايش ليست از ابتداي سال";
            this.iShowAllOfYear.Id = 17;
            this.iShowAllOfYear.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.S));
            this.iShowAllOfYear.Name = "iShowAllOfYear";
            this.iShowAllOfYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iShowAllOfYear_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem2.Caption = "ذخيره";
            this.barSubItem2.Id = 6;
            this.barSubItem2.ImageIndex = 3;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToTXT)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 7;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXLS.Caption = "XLS";
            this.iSaveToXLS.Hint = "EXCEL";
            this.iSaveToXLS.Id = 8;
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 9;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 10;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // iResetForm
            // 
            this.iResetForm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iResetForm.Caption = "پاك كردن اطلاعات پنجره";
            this.iResetForm.Id = 11;
            this.iResetForm.Name = "iResetForm";
            this.iResetForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iResetForm_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1106, 37);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 694);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1106, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 37);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 657);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1106, 37);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 657);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "ذخيره";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // frm_STK_I_E_List
            // 
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 694);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MessageCode = "ليست رسيد\u200Fهاي ثبت شده";
            this.MinimizeBox = false;
            this.Name = "frm_STK_I_E_List";
            this.Text = "ليست رسيد\u200Fهاي ثبت شده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_STK_I_E_List_FormClosing);
            this.Load += new System.EventHandler(this.frm_STK_I_E_List_Load);
            this.Shown += new System.EventHandler(this.frm_STK_I_E_List_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDocID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelect)).EndInit();
            this.pnlSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnBtns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtM2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormType)).EndInit();
            this.tabFormType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-declared controls; iNav_imgList is public and the rest are private.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.PanelControl pnlSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStockName;
        private DevExpress.XtraGrid.Columns.GridColumn colImportDate;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        public System.Windows.Forms.ImageList iNav_imgList;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn colKind;
        private DevExpress.XtraGrid.Columns.GridColumn colProvider;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatorName;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private DevExpress.XtraBars.BarButtonItem iResetForm;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtYear;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtMon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtY2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtM2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ButtonEdit btnBtns;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraTab.XtraTabControl tabFormType;
        private DevExpress.XtraTab.XtraTabPage tabImport;
        private DevExpress.XtraTab.XtraTabPage tabExport;
        private DevExpress.XtraBars.BarButtonItem iPrintWithoutFee;
        private DevExpress.XtraBars.BarButtonItem iEditSelected;
        private DevExpress.XtraBars.BarButtonItem iOKSelected;
        private DevExpress.XtraBars.BarButtonItem iDelSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFromOrToT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colFromOrToT3Code;
        private DevExpress.XtraBars.BarButtonItem iShowAllOfYear;
        private DevExpress.XtraGrid.Columns.GridColumn colStockCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalFee;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colImpState;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDocID;
        private DevExpress.XtraEditors.SimpleButton iSaveExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colProviderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverNationalCode;

        #endregion Designer
    }
}
