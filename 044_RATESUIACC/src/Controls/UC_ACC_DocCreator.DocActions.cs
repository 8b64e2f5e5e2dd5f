/*
 * Implements the document-level actions of the accounting document editor control. Every action
 * works on the shared _DocInForm document and on the grvBandedMaster grid bound to its rows. Save
 * passes each row through checkRow and further per-row checks, adds up totals overall and per
 * T2Id, asks about imbalance, checks the user date, then saves the document and closes the
 * control. The row tools (UP, Down, Change, Delete, AddRow) refuse to act while canEditRows is
 * false; after changing rows they refresh the grid, refocus a row and update the caption through
 * SetRowNumberShower. The remaining methods print previews, serialize the document to and from a
 * file, and copy rows out of an existing document fetched by id.
 */
#region
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.IO;
using System.Text.RegularExpressions;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.IO.Helper;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.CRDT;
using RATES.BL.Cache;
using RATES.UI.ACC.Forms;
using RATES.UI.ACC.RPT;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
using Application = System.Windows.Forms.Application;
#endregion


namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_DocCreator : BaseControl
    {
        /// <summary>
        /// Validates the whole document and saves it. A failed check throws out of the method, and
        /// the finally block still stops the wait form. A declined question or a soft error returns
        /// without saving.
        /// </summary>
        private void Save()
        {
            // In the designer nothing is validated or saved; the other actions below use the same
            // guard.
            if (base.DesignMode)
                return;

            this.OK();
            // OK() runs before any row is read. DoEvents lets pending window messages be processed
            // before the wait form starts.
            Application.DoEvents();
            base.StartWaitForm();
            try
            {
                // برای بررسی تراز بودت سند بدهکار و بستانکارها را جمع می زنیم
                double decBedAmnt = 0;
                double decBesAmnt = 0;
                // برای بررسی تراز بودن بدهکار و بستانکارهای نقدی
                double decBedNAmnt = 0;
                double decBesNAmnt = 0;


                // Running totals per distinct T2Id. Each entry holds Bed + NBed in bed and Bes +
                // NBes in bes, and is used after the loop to decide whether to ask about
                // imbalance.
                List<T2C> t2C = new List<T2C>(0);

                // A document with fewer than two rows is rejected before any row check runs.
                if (this._DocInForm.Rows.Count < 2)
                    throw new Exception("سند فاقد تعداد رديف مجاز است" + Environment.NewLine + "كد خطا 9845309");

                foreach (AccDocRow item in this._DocInForm.Rows)
                {
                    // This throws only when all three hold: the row has a CC whose Id is below
                    // 10000, the client year is above 94, and RTVDocType is not PYRL. Example:
                    // CC.Id 500 in year 95 on a normal document throws; the same row in year 94
                    // passes.
                    if (!(item.CC == null || item.CC.Id >= 10000 || BELDEVAN.Client.CurrenClientYear <= 94) && RTVDocType != (int)DocTypes.PYRL)
                        throw new Exception("رديف " + item.RowNo + ": واحد سازماني انتخاب شده به مرکز هزينه معتبر متصل نيست." + Environment.NewLine + "كد خطا 4815162357");
                    // checkRow throws on the first invalid field and selects that row, so the
                    // checks below only see rows it accepts.
                    this.checkRow(item);
                    // بررسی اینکه چک و فیش تاریخ و شماره چک یا فیش دارند
                    T3 o3;
                    if (item.ACCCode.HasCheck)
                    {
                        string strMessage = "";
                        // Only rows whose account has HasCheck are date-checked. A non-blank
                        // ChekNo needs CheckDateHS inside the active year, and a non-blank
                        // Document needs DateHS inside it.
                        if (item.ChekNo.Trim() != "" && !ActiceYears.DateIsValidOnActiveYear(item.CheckDateHS))
                            throw new Exception("رديف " + item.RowNo + ": داراي شماره چک بوده و فاقد تاريخ معتبر است." + Environment.NewLine + "كد خطا 5667243");
                        if (item.Document.Trim() != "" && !ActiceYears.DateIsValidOnActiveYear(item.DateHS))
                            throw new Exception("رديف " + item.RowNo + ": داراي شماره فيش يا مدرک بوده و فاقد تاريخ معتبر است." + Environment.NewLine + "كد خطا 5667244");

                        if (strMessage != "")
                        {
                            DialogResult res = this.EV_SendMessage(this, strMessage, MessageType.Question);
                            if (res == DialogResult.OK || res == DialogResult.Yes)
                            {
                                this.SelectedRow = item;
                                this.R_CheckOrDocumentData1.Select();
                                this.R_CheckOrDocumentData1.Focus();
                                this.R_CheckOrDocumentData1.SelectDateTxt();
                                return;
                            }
                            else if (res != DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    // The four totals feed the balance check after the loop. They are added before
                    // this row's own sign test; if that test fails, the save is aborted anyway.
                    decBedAmnt = decBedAmnt + item.Bed;
                    decBesAmnt = decBesAmnt + item.Bes;

                    decBedNAmnt = decBedNAmnt + item.NBed;
                    decBesNAmnt = decBesNAmnt + item.NBes;

                    // A row fails when all four amounts sum to zero or any one is negative. The
                    // row is first selected in the grid so the user lands on it, and the message
                    // lists all four values. Example: Bed 100 with Bes -5 fails the sign test;
                    // four zeros fail the sum test.
                    if ((item.Bed + item.Bes + item.NBed + item.NBes == 0) || item.Bed < 0 || item.Bes < 0 || item.NBed < 0 || item.NBes < 0)
                    {
                        TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<AccDocRow>(this._DocInForm.Rows, item, this.grvBandedMaster);
                        throw new Exception("خطا در رديف شماره " + item.RowNo + ": \nبدهكار: " + item.Bed + "\n  بستانكار: " + item.Bes + "\n  بدهكار نقدي: " + item.NBed + "\n  بستانكار نقدي: " + item.NBes);
                    }

                    #region ---  بدهکار و بستانکار های هماهنگ --
                    // Linear search for an entry with the row's T2Id. T2C is a struct, so an entry
                    // is changed by building a new value and writing it back through the indexer.
                    // Example: rows (T2Id 7, Bed 100), (T2Id 7, Bes 100), (T2Id 9, Bed 50) give
                    // entries 7 with bed 100 / bes 100 and 9 with bed 50 / bes 0.
                    if (t2C.Count == 0)
                    {
                        T2C newItem;
                        newItem.Id = item.T2Id;
                        newItem.bed = item.Bed + item.NBed;
                        newItem.bes = item.Bes + item.NBes;
                        t2C.Add(newItem);
                    }
                    else
                    {
                        bool flag = false;
                        for (int i = 0; i < t2C.Count; i++)
                        {
                            if (t2C[i].Id == item.T2Id)
                            {
                                flag = true;
                                T2C newItem;
                                newItem = new T2C();
                                newItem.Id = t2C[i].Id;
                                newItem.bed = t2C[i].bed;
                                newItem.bes = t2C[i].bes;
                                newItem.bed = newItem.bed + (item.Bed + item.NBed);
                                newItem.bes = newItem.bes + (item.Bes + item.NBes);
                                t2C[i] = newItem;
                                break;
                            }
                        }
                        if (flag == false)
                        {
                            T2C newItem;
                            newItem = new T2C();
                            newItem.Id = item.T2Id;
                            newItem.bed = item.Bed + item.NBed;
                            newItem.bes = item.Bes + item.NBes;
                            t2C.Add(newItem);
                        }
                    }
                    #endregion


                    // A row whose T3 exists but is inactive is not rejected here. Its T3Code is
                    // collected in T3Checker, and the save later stops with an error naming the
                    // first collected code.
                    o3 = T3.GetById(item.T3Id);
                    if (o3 != null && o3.Active == false)
                        T3Checker.Add(item.T3Code);

                    if (item.ACCCode == null)
                    {
                        TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<AccDocRow>(this._DocInForm.Rows, item, this.grvBandedMaster);
                        throw new Exception("كد حساب شناسايي نشد." + Environment.NewLine + "كد خطا 2345309");
                    }

                    // Id-based checks that complement checkRow's object checks. HT needs T1Id >=
                    // 1, HM needs T3Id >= 1 and HP needs ProjectId >= 1.
                    if (item.ACCCode.HT && item.T1Id < 1)
                    {
                        this.SelectedRow = item;
                        throw new Exception("تفصيل يک شناسائي نشد");
                    }
                    // HH needs OrganUnitId >= 1 unless the document or RTVDocType is PYRL. Because
                    // of the else-if, CostCenterId is checked only when OrganUnitId is set, so a
                    // PYRL row with no OrganUnitId passes without a CostCenterId check.
                    if (item.ACCCode.HH && item.OrganUnitId < 1)
                    {
                        if ((int)this._DocInForm.DocType != (int)DocTypes.PYRL && RTVDocType != (int)DocTypes.PYRL)
                        {
                            this.SelectedRow = item;
                            throw new Exception("واحد سازماني شناسائي نشد");
                        }
                    }
                    else if (item.ACCCode.HH && item.CostCenterId < 1)
                    {
                        this.SelectedRow = item;
                        throw new Exception("مرکز هزينه شناسائي نشد");
                    }
                    if (item.ACCCode.HM && item.T3Id < 1)
                    {
                        this.SelectedRow = item;
                        throw new Exception("تفصيل سه شناسائي نشد");
                    }
                    if (item.ACCCode.HP && item.ProjectId < 1)
                    {
                        this.SelectedRow = item;
                        throw new Exception("پروژه شناسائي نشد");
                    }

                }

                // After every row passes, any T2Id entry whose bed and bes differ triggers a
                // single confirmation question; declining returns without saving. The doubles are
                // compared exactly, so any difference counts.
                string Message = "سند ثبت شده از لحاظ شناسه اعتباری تراز نیست. آیا ادامه می دهید؟\r\n";
                bool showMessage = false;
                foreach (T2C item in t2C)
                {
                    if (item.bes != item.bed)
                    {
                        showMessage = true;
                        break;
                    }
                }
                if (showMessage)
                {
                    if (!CallQuesstion(Message))
                        return;
                }

                // Inactive T3 codes block the save through an error message rather than an
                // exception. Otherwise the document must balance: the Bed total must equal the Bes
                // total, the NBed total must equal the NBes total, and the four totals must not
                // all be zero. Example: Bed 100 / Bes 100 with NBed 20 / NBes 0 throws and shows
                // an N difference of 20.
                if (this.T3Checker.Count > 0)
                    this.CallSendError("تفصیل سه " + this.T3Checker[0] + " نامعتبر است.\r\n");
                else
                {
                    // بررسی تراز بودن سند
                    // سند نمی تواند با مبالغ بدهکار و بستانکار صفر ثبت شود
                    if (decBedAmnt != decBesAmnt || decBedNAmnt != decBesNAmnt || (decBedAmnt + decBesAmnt + decBedNAmnt + decBesNAmnt == 0))
                        throw new Exception("اين سند تراز نيست : " +
                            "\n  اختلاف نقدي: " + (decBedNAmnt - decBesNAmnt).ToString("###,###") +
                            "\n  اختلاف غير نقدي: " + (decBedAmnt - decBesAmnt).ToString("###,###") +
                            "\n\n بدهكار: " + decBedAmnt.ToString("###,###") +
                            "\n  بستانكار: " + decBesAmnt.ToString("###,###") +
                            "\n  بدهكار نقدي: " + decBedNAmnt.ToString("###,###") +
                            "\n  بستانكار نقدي: " + decBesNAmnt.ToString("###,###"));

                    // The header T1 is rejected when its Name contains either literal. The two
                    // literals differ only in the character form of their last letter (Persian ی
                    // versus Arabic ي), so both spellings are caught.
                    if (this.ccT1Selector.SelectedT1 != null && (((BaseNameCode)this.ccT1Selector.SelectedT1).Name.Contains("کاربر مدیر") || ((BaseNameCode)this.ccT1Selector.SelectedT1).Name.Contains("کاربر مدير")))
                        throw new Exception("تفصيل یک وارد شده معتبر نيست");


                    // flag records whether the user date is acceptable. In the nested ifs below,
                    // the first else belongs to the question and the second else to the blank-date
                    // test.
                    bool flag = true;
                    if (this._DocInForm.UserDateStr == "")
                        if (!this.CallQuesstion("تاريخ کاربر وارد نشده است، آيا ادامه مي\u200Fدهيد؟"))
                            flag = false;
                        else
                        {
                            // On consent to a blank date, LastOfYear is used when the solar year
                            // of DSRealDate is past CurrenClientYear4Char; otherwise today's date
                            // is converted and used.
                            if (HSDate.ConvertMtoS(BELDEVAN.DSRealDate).Year > BELDEVAN.Client.CurrenClientYear4Char)
                                this._DocInForm.UserDateStr = BELDEVAN.Client.LastOfYear;
                            else
                                this._DocInForm.UserDateStr = HSDate.ConvertMtoS(System.DateTime.Now);
                        }
                    else
                    {
                        // A date that is filled in must lie between the first day of the active
                        // year and DSRealDateOnActiveYear, both ends inclusive. A date outside
                        // that range keeps the form open with an error.
                        if (this._DocInForm.UserDate.Miladi.Date < ActiceYears.GetFirstDayOfActiveYear.Miladi.Date || this._DocInForm.UserDate.Miladi.Date > BELDEVAN.DSRealDateOnActiveYear.Date)
                        {
                            // تاریخ در سال مالی نیست
                            flag = false;
                            this.CallSendError("تاريخ وارد شده معتبر نيست");
                        }
                    }
                    if (flag)
                    {
                        // The logged-in user is stored as Printor only when it is a Personnel;
                        // otherwise the existing Printor value stays.
                        Personnel pnl = BELDEVAN.Client.LogedUser as Personnel;
                        if (pnl != null)
                            this._DocInForm.Printor = pnl;

                        // The type chosen in cmbDocType is applied only to a new document (Id < 0)
                        // or to one that is already Normal, Modify or Initial_AllOther, so other
                        // types keep theirs. A combo index outside 0..2 leaves the type unchanged.
                        if ((this._DocInForm.Id < 0 || this._DocInForm.DocType == DocTypes.Normal || this._DocInForm.DocType == DocTypes.Modify ||
                            this._DocInForm.DocType == DocTypes.Initial_AllOther))
                        {
                            if (this.cmbDocType.SelectedIndex == 0)
                                this._DocInForm.DocType = DocTypes.Normal;
                            else if (this.cmbDocType.SelectedIndex == 1)
                                this._DocInForm.DocType = DocTypes.Modify;
                            else if (this.cmbDocType.SelectedIndex == 2)
                                this._DocInForm.DocType = DocTypes.Initial_AllOther;
                        }
                        
                        // On success, auto-recovery is handled, listeners are told the object was
                        // saved, and mustSave is cleared. mustSave must be cleared before
                        // CloseThis, so the Close override does not ask about unsaved changes.
                        if (_DocInForm.Save(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.CurrenClientYear))
                        {
                            AutoRecovery_OnClose();
                            CallObjectSaved();
                            this.mustSave = false;
                            CloseThis();
                        }
                        else
                            this.CallSendError("عمليات مورد نظر انجام نشد. لطفا مجددا سعي كنيد");
                    }
                    else
                    {
                        // A rejected or declined date leaves the document unsaved and puts the
                        // cursor in the date editor with its text selected.
                        this.D_DocDate.Focus();
                        this.D_DocDate.Select();
                        this.D_DocDate.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            { throw ex; }
            finally
            {
                // Runs on every exit path, including the early returns after a declined question.
                base.StopWaitForm();
            }
        }

        /// <summary>
        /// Closes without asking when mustSave is false; otherwise it asks the user and returns
        /// false if they decline. When the close goes ahead, AutoRecovery_OnClose runs before the
        /// base close, and the base result is returned. In design mode it returns false.
        /// </summary>
        public override bool Close()
        {
            if (base.DesignMode)
                return false;

            bool flag = false;
            bool close = !this.mustSave;
            if (!close)
                if (CallQuesstion("آيا مي\u200Cخواهيد اين پنجره را بدون ذخيره كردن اطلاعات ببنديد؟"))
                    close = true;

            if (close)
            {
                AutoRecovery_OnClose();
                flag = base.Close();
            }
            else
                flag = false;

            return flag;
        }

        /// <summary>
        /// Used by Save after mustSave has been cleared, so the Close override goes straight to the
        /// base close.
        /// </summary>
        private void CloseThis()
        {
            this.Close();
        }

        #region --- Printing ---
        /// <summary>
        /// Builds a print preview from the current editor values. IsZip prints the document merged
        /// by AccDoc.MergeDocRows, and SortOnRowNum is passed inverted. IsT applies the combo's
        /// type and passes _selectedMetadata.Id. Errors are shown to the user and not rethrown.
        /// </summary>
        private void Print(bool IsN, bool IsZip, bool SortOnRowNum, bool IsT)
        {
            if (base.DesignMode)
                return;

            try
            {
                this.OK();
                System.Windows.Forms.Application.DoEvents();
                // Header values are copied from the editors into _DocInForm, and Detail gets a
                // preview suffix. The final statement of the method restores Detail from the text
                // box, whether or not the preview failed.
                this._DocInForm.Detail = this.D_TxtDocDetail.Text;
                this._DocInForm.UserDate = (HSDate)this.D_DocDate.ValidatedDate;
                this._DocInForm.QuanOfAttached = Convertors.Getbyte(this.D_AttachedQuan.Text, 0);
                this._DocInForm.ControlCode = this.D_ControlCode.Text;
                this._DocInForm.Detail = this._DocInForm.Detail + " - پيش نمايش توليد";

                AccDoc findocPrint;
                // Without IsZip, findocPrint is the same object as _DocInForm, so a DocType set
                // under IsT is set on the document being edited.
                if (IsZip)
                    findocPrint = AccDoc.MergeDocRows(this._DocInForm, false, false, false, false, false, true, false, true, true, false);
                else
                    findocPrint = this._DocInForm;

                if (IsT)
                {
                    if (this.cmbDocType.SelectedIndex == 0)
                        findocPrint.DocType = DocTypes.Normal;
                    else if (this.cmbDocType.SelectedIndex == 1)
                        findocPrint.DocType = DocTypes.Modify;
                    else if (this.cmbDocType.SelectedIndex == 2)
                        findocPrint.DocType = DocTypes.Initial_AllOther;

                    PrintAccDocs.ShowPreView(findocPrint, IsN, !SortOnRowNum, this._selectedMetadata.Id, IsT);
                    IsT = false;
                }
                else
                    PrintAccDocs.ShowPreView(findocPrint, IsN, !SortOnRowNum);
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this._DocInForm.Detail = this.D_TxtDocDetail.Text;
        }

        /// <summary>
        /// Calls OK(false) and passes the current document to frm_DocPrintTypeSelector.PrintDoc.
        /// The as-cast gives null when the top-level control is not a BaseForm.
        /// </summary>
        private void xtrapPrint()
        {
            this.OK(false);
            frm_DocPrintTypeSelector.PrintDoc(this.TopLevelControl as TELVEVIO.UI.Forms.BaseForm, this._DocInForm);
        }

        #endregion

        /// <summary>
        /// Asks _DocInForm.UpGradeRow to move the selected row. A negative index leaves the grid
        /// untouched; otherwise the grid is refreshed, focus moves to the returned index and the
        /// caption is updated.
        /// </summary>
        private void UP()
        {
            if (base.DesignMode)
                return;

            if (!canEditRows)
            {
                CallCanN0tEditBecauseOfFilters();
            }
            else
            {
                int index = this._DocInForm.UpGradeRow(this._selectedRow);
                if (index >= 0)
                {
                    this.grvBandedMaster.RefreshData();
                    this.grvBandedMaster.FocusedRowHandle = this.grvBandedMaster.GetRowHandle(index);
                    this.SetRowNumberShower();
                }
            }

        }

        /// <summary>
        /// Same flow as UP, using DownGradeRow; a negative index returns at once.
        /// </summary>
        private void Down()
        {
            if (base.DesignMode)
                return;

            if (!canEditRows)
                CallCanN0tEditBecauseOfFilters();
            else
            {
                int index = this._DocInForm.DownGradeRow(this._selectedRow);
                if (index < 0)
                    return;

                this.grvBandedMaster.RefreshData();
                this.grvBandedMaster.FocusedRowHandle = this.grvBandedMaster.GetRowHandle(index);
                this.SetRowNumberShower();
            }
        }

        /// <summary>
        /// Asks for a target row number and accepts only ASCII digits after trimming; a digit
        /// string beyond int range makes int.Parse throw OverflowException. A non-negative
        /// ChangeRow result is treated as one-based, hence the index - 1 handle: a result of 3
        /// focuses grid index 2. A result of -2 reports an invalid row.
        /// </summary>
        private void Change()
        {
            if (base.DesignMode)
                return;

            if (!canEditRows)
                CallCanN0tEditBecauseOfFilters();
            else
            {
                // نمایش پنجره تغییر ردیف به یک ردیف مورد نظر
                string rowNo = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "برو به ردیف", "", "", true);
                if ((rowNo != null) && (rowNo.Trim().Length > 0))
                {
                    // بررسی عددی بودن عدد وارد شده
                    if (!Regex.IsMatch(rowNo.Trim(), "^[0-9]+$"))
                    {
                        CallSendError("ردیف ها فقط شامل عدد می شوند.");
                        return;
                    }
                    int index = this._DocInForm.ChangeRow(this._selectedRow, int.Parse(rowNo));
                    if (index >= 0)
                    {
                        this.grvBandedMaster.RefreshData();
                        this.grvBandedMaster.FocusedRowHandle = this.grvBandedMaster.GetRowHandle(index - 1);
                        this.SetRowNumberShower();
                    }

                    if (index == -2)
                        CallSendError("ردیف وارد شده معتبر نیست.");
                }
            }
        }

        /// <summary>
        /// Removes every selected grid row from the document, renumbers RowNo from 1, and selects a
        /// row near the last removed position. An empty selection throws; a document with fewer
        /// than two rows returns without removing anything.
        /// </summary>
        private void Delete()
        {
            if (base.DesignMode)
                return;

            if (!canEditRows)
            {
                this.CallCanN0tEditBecauseOfFilters();
            }
            else
            {
                this.selectedItems = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<AccDocRow>(this.grvBandedMaster);
                if (this.selectedItems.Count == 0)
                    throw new Exception("موردي براي حذف وجود ندارد");

                if (this._DocInForm.Rows.Count < 2)
                {
                    return;
                }
                AccDocRow selectedRow = null;
                int tempIndex = 0;
                bool isRemove = false;
                try
                {
                    this.grvBandedMaster.BeginDataUpdate();
                    foreach (AccDocRow item2 in this.selectedItems)
                    {
                        // The index is taken before removal, so tempIndex is the position of the
                        // last removed item in the list as it was just then. Example: rows A B C D
                        // E with B and D selected. Removing B leaves A C D E, and D is then found
                        // at 2. Removing D leaves A C E, and E at position 2 is selected.
                        int index = this._DocInForm.Rows.IndexOf(item2);
                        if (this._DocInForm.Rows.Remove(item2))
                        {
                            tempIndex = index;
                            isRemove = true;

                        }
                    }
                    if (isRemove)
                    {
                        // When the last removed item sat at the end, the previous position is
                        // used, then the first row. If every row was removed, selectedRow stays
                        // null.
                        if (this._DocInForm.Rows.Count > tempIndex)
                            selectedRow = this._DocInForm.Rows[tempIndex];
                        else if (tempIndex > 0 && this._DocInForm.Rows.Count > tempIndex - 1)
                            selectedRow = this._DocInForm.Rows[tempIndex - 1];
                        else if (this._DocInForm.Rows.Count > 0)
                            selectedRow = this._DocInForm.Rows[0];

                        // Renumbering makes RowNo equal to list position plus one, which is the
                        // value SetRowNumberShower displays.
                        this._selectedRow = null;
                        for (int i = 0; i < this._DocInForm.Rows.Count; i++)
                            this._DocInForm.Rows[i].RowNo = i + 1;
                        this.SelectedRow = selectedRow;
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Runs even when removal throws, so this method does not leave the grid inside
                    // BeginDataUpdate.
                    this.grvBandedMaster.EndDataUpdate();
                    this.SetRowNumberShower();
                }

                if (selectedRow != null)
                    this.SelectedRow = selectedRow;
            }
        }

        private void CallCanN0tEditBecauseOfFilters()
        {
            this.CallSendMessage("با توجه به فعال بودن فيلتر،اين کار امکان پذير نيست");
        }

        /// <summary>
        /// Inserts a new row through GetNewInsertedRow, relative to the current selection and
        /// passing chkRepeatRow.Checked, then selects it and resets the lst* fields. AddMode stays
        /// true for the whole call and is reset in finally. Returns null when filters block
        /// editing.
        /// </summary>
        private AccDocRow AddRow()
        {
            AccDocRow newRow = null;
            try
            {
                this.AddMode = true;
                if (canEditRows)
                {
                    this.grvBandedMaster.BeginDataUpdate();
                    try
                    {
                        this.OK();
                        Application.DoEvents();

                        AccDocRow row = this._DocInForm.GetNewInsertedRow(this.SelectedRow, this.chkRepeatRow.Checked);
                        this.lstIsCheck = false;
                        this.SelectedRow = row;
                        this.lstCC = null;
                        this.lstOrganUnit = null;
                        this.lstT1 = null;
                        this.lstT3 = null;
                        this.lstPrj= null;
                        this.lstT2 = null;
                        this.lstChOrDoc = null;
                        this.lstDocOrCheckDate = null;
                        newRow = row;
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        this.grvBandedMaster.EndDataUpdate();
                        this.SetRowNumberShower();
                    }
                }
                else
                    this.CallCanN0tEditBecauseOfFilters();
            }
            catch
            {
                throw;
            }
            finally
            {
                this.AddMode = false;
            }
            return newRow;
        }

        /// <summary>
        /// Object-level check of one row. The account must be at AccCode.LastLevel. HT needs T1, HM
        /// needs T3, and TotalBed + TotalBes must not be zero. Each failure selects the row and
        /// throws, which stops Save at the first bad row.
        /// </summary>
        private void checkRow(AccDocRow dr)
        {
            AccCode o1 = dr.ACCCode;
            if (o1 == null || !(o1.Codelevel == AccCode.LastLevel))
            {
                this.SelectedRow = dr;
                throw new Exception("كد حساب معتبر نيست");
            }
            if (o1.HT && dr.T1 == null)
            {
                this.SelectedRow = dr;
                throw new Exception("تفصيل 1 معتبر نيست");
            }
            // The organ-unit requirement is skipped for PYRL documents or RTVDocType, but the CC
            // requirement below still applies to every HH account.
            if ((int)this._DocInForm.DocType != (int)DocTypes.PYRL && RTVDocType != (int)DocTypes.PYRL)
            {
                if (o1.HH && dr.OrganUnit_GET() == null)
                {
                    this.SelectedRow = dr;
                    throw new Exception("واحد سازماني معتبر نيست");
                }
            }
            if (o1.HH && dr.CC == null)
            {
                this.SelectedRow = dr;
                throw new Exception("مركز هزينه معتبر نيست");
            }
            if (o1.HM && dr.T3 == null)
            {
                this.SelectedRow = dr;
                throw new Exception("شناسه مركز معتبر نيست");
            }
            // An exact zero test on the two totals; Save's own sign test catches negative parts.
            if (dr.TotalBed + dr.TotalBes == 0.0)
            {
                this.SelectedRow = dr;
                throw new Exception("مبلغ وارد نشده است");
            }
        }

        /// <summary>
        /// After the base behaviour, puts the cursor in the detail box with its text selected, then
        /// resets bar2 and leaves UseWholeRow set to true.
        /// </summary>
        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            this.D_TxtDocDetail.Select();
            this.D_TxtDocDetail.SelectAll();

            this.bar2.Reset();
            this.bar2.OptionsBar.UseWholeRow = false;
            this.bar2.OptionsBar.UseWholeRow = true;
        }

        #region --- Save and Open Doc To and From File ---

        /// <summary>
        /// Requires at least two rows. The proposed file name comes from the trimmed Detail through
        /// Files.GetTrueFileName, or a default name when Detail is blank, and the document is
        /// written by RecodableAccDoc.Serialize. Every error, including the row-count check, is
        /// shown as a message instead of propagating.
        /// </summary>
        private void SaveDocToFile()
        {
            try
            {
                if (this._DocInForm == null || this._DocInForm.Rows.Count < 2)
                    throw new Exception("سند براي ذخيره شدن بايد حداقل دو رديف داشته باشد");

                if (this._DocInForm.Detail.Trim() != "")
                    this.saveFileDialog1.FileName = Files.GetTrueFileName(this._DocInForm.Detail.Trim());
                else
                    this.saveFileDialog1.FileName = "سند جديد";

                if (this.saveFileDialog1.ShowDialog(this.TopLevelControl) == DialogResult.OK)
                {
                    string fileName = this.saveFileDialog1.FileName;
                    RecodableAccDoc.Serialize(this._DocInForm, fileName);
                    this.CallSendMessage("اطلاعات اين سند در فايل \"" + fileName + "\" ذخيره شد.");
                }
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the form contents with a serialized document once the user picks a file and
        /// confirms. Errors are shown as messages.
        /// </summary>
        private void OpenDocFromFile()
        {
            try
            {
                int rowCount = 0;

                if (this.openFileDialog1.ShowDialog(this.TopLevelControl) == DialogResult.OK)
                {
                    string fileName = this.openFileDialog1.FileName;
                    if (this.CallQuesstion("آيا اطلاعات پنجره جاري را ناديده گرفته و آن را با اطلاعات فايل انتخابي جايگزين مي‌کنيد؟"))
                    {
                        this.StartWaitForm();
                        try
                        {
                            // A null document, or one with Id > 0, is swapped for a new AccDoc
                            // before deserializing, so only an unsaved document object (Id <= 0)
                            // is reused as the target.
                            if (this._DocInForm == null || this._DocInForm.Id > 0L)
                                this._DocInForm = new AccDoc();
                            RecodableAccDoc.DeSerialize(fileName, ref this._DocInForm);
                            CallSendMessage("فايل \n\"" + fileName + "\"\n با موفقيت باز شد");

                            // AddMode is held true while SetDocToForm fills the controls from the
                            // loaded document.
                            this.AddMode = true;
                            this.SetDocToForm(this._DocInForm);
                            this.AddMode = false;

                            rowCount = this._DocInForm.Rows.Count;
                            if (rowCount > 0)
                            {
                                // The last row is selected, and the editors are set from its
                                // account code when it has one.
                                this.SelectedRow = this._DocInForm.Rows[rowCount - 1];
                                if (this.SelectedRow != null && this.SelectedRow.ACCCode != null)
                                    this.SetControlsByAccCode(this.SelectedRow.ACCCode);
                            }
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            base.StopWaitForm();
                            // rowCount is set inside the try, so focus moves to the grid only when
                            // loading reached that point with rows.
                            if (rowCount > 0)
                                this.grvBandedMaster.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
        }
        #endregion
        
        /// <summary>
        /// OK() runs before the editors are reloaded from the grid's selected row.
        /// </summary>
        private void DoOnIOk()
        {
            this.OK();
            this.SetGrdSelectedRowToControl();
        }

        /// <summary>
        /// Shows the selected row's RowNo in the caption, or the plain caption when nothing is
        /// selected.
        /// </summary>
        private void SetRowNumberShower()
        {
            if (this._selectedRow == null)
                this.grpRowDetail.Text = "شرح رديف";
            else
                this.grpRowDetail.Text = string.Format("شرح رديف {0}", this._selectedRow.RowNo);
        }

        /// <summary>
        /// Opens the row tools form modelessly over DocInForm.Rows, owned by this control, with a
        /// FormClosed handler attached. Each call creates a new instance in
        /// _frm_AccDocRowCreatorTools.
        /// </summary>
        private void DoOnDocRowToolsShow()
        {
            this.OK(false);


            this._frm_AccDocRowCreatorTools = new frm_AccDocRowCreatorTools(DocInForm.Rows);
            this._frm_AccDocRowCreatorTools.FormClosed += _frm_AccDocRowCreatorTools_FormClosed;
            this._frm_AccDocRowCreatorTools.Show(this);
        }

        /// <summary>
        /// Copies the rows of an existing document, fetched by a numeric id, into a fresh AccDoc
        /// and shows it. Non-digit input is refused; a digit string beyond long range makes
        /// Convert.ToInt64 throw OverflowException.
        /// </summary>
        private void OpenDoc()
        {
            int rowCount = 0;

            string txt = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "شناسه سند مورد نظر را وارد کنید", "", "", true);
            if (txt != null && txt.Trim().Length > 0)
            {
                // بررسی عددی بودن عدد وارد شده
                if (!Regex.IsMatch(txt.Trim(), "^[0-9]+$"))
                {
                    this.CallSendError("لطفا شناسه سند معتبر وارد کنید.");
                    return;
                }

                long docID = Convert.ToInt64(txt);

                this.StartWaitForm();

                // A new AccDoc is created first so that its starting T3Id and DocT3Name can be
                // compared with the fetched document; a mismatch refuses the copy.
                AccDoc docInCurrent = new AccDoc();
                Int32 currentT3Id = docInCurrent.T3Id;
                String currentT3Name = docInCurrent.DocT3Name;

                AccDoc docGot = AccDoc.RetriveAcc(docID);


                if (docGot == null)
                    this.CallSendError("شناسه سند وارد شده نامعتبر است.");
                else if (currentT3Id != docGot.T3Id)
                    this.CallSendError("سند مذکور مربوطه به واحد " + currentT3Name + " نیست.");
                else
                {
                    docGot.LoadRows();
                    // RTVDocType keeps the source document's type index. Save and checkRow relax
                    // the organ-unit checks when it equals PYRL.
                    RTVDocType = docGot.DocType.Index;

                    // Each copied row loses its ids and its check, document, quantity, measure,
                    // external and T2_AZId/T2_FId data, so it is saved as a new row. A T2Id whose
                    // T2 is inactive is reset to -1.
                    foreach (AccDocRow row in docGot.Rows)
                    {
                        row.CheckId = -1;
                        row.ChekNo = null;
                        row.CheckDate = new DateTime();
                        row.Document = "";
                        row.Date = new DateTime();
                        row.CheckDateHSStr = "";
                        row.DateHSStr = "";
                        row.DId = -1;
                        row.Id = -1;
                        row.Doc.DocType = null;
                        row.Quantity = 0;
                        row.MeasureId = -1;
                        row.ExternalData = "";
                        row.T2_AZId = -1;
                        row.T2_FId = ' ';
                        T2 t2 = T2.GetById(row.T2Id);
                        if (t2 != null && t2.Active == false)
                            row.T2Id = -1;
                    }
                    // The cleaned rows go into docInCurrent. DocInForm.SortRowNoms is called
                    // before SetDocToForm(docInCurrent) shows the new document.
                    docInCurrent.setRows(docGot.Rows);
                    
                    this.CallSendMessage("سند با موفقيت بازخوانی شد.");

                    this.AddMode = true;
                    DocInForm.SortRowNoms();
                    this.SetDocToForm(docInCurrent);
                    this.AddMode = false;

                    // Selection state from the previous document is cleared before the first row
                    // is selected and its account code applied to the editors.
                    this._selectedRow = null;
                    this.SelectedRow = null;
                    this.selectedItems = null;
                    this._selectByGrd = null;

                    rowCount = this._DocInForm.Rows.Count;
                    if (rowCount > 0)
                    {
                        this.SelectedRow = this._DocInForm.Rows[0];
                        if (this.SelectedRow != null && this.SelectedRow.ACCCode != null)
                            this.SetControlsByAccCode(this.SelectedRow.ACCCode);
                    }
                }
            }
            // Focus moves to the grid only when rows were loaded; the grid data source and view
            // are then refreshed.
            this.StopWaitForm();
            if (rowCount > 0)
                grvBandedMaster.Focus();

            grdDocMain.RefreshDataSource();
            grvBandedMaster.RefreshData();
        }

        /// <summary>
        /// Appends the rows of another document, fetched by id, to the current DocInForm instead of
        /// replacing it, after the same T3Id check and row cleanup as OpenDoc. RTVDocType is left
        /// unchanged here. Non-numeric input makes Convert.ToInt64 throw FormatException, which
        /// leaves the method after the finally block runs.
        /// </summary>
        private void AddDoc()
        {
            int rowCount = 0;
            try
            {
                  string txt = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "شناسه سند مورد نظر را وارد کنید", "", "", true);
                 if (txt != null && txt.Trim().Length > 0)
                {
                    long docID = Convert.ToInt64(txt);

                    this.StartWaitForm();

                    AccDoc docInCurrent = new AccDoc();
                    Int32 currentT3Id = docInCurrent.T3Id;
                    String currentT3Name = docInCurrent.DocT3Name;

                    AccDoc docGot = AccDoc.RetriveAcc(docID);


                    if (docGot == null)
                        this.CallSendError("شناسه سند وارد شده نامعتبر است.");
                    else if (currentT3Id != docGot.T3Id)
                        this.CallSendError("سند مذکور مربوطه به واحد " + currentT3Name + " نیست.");
                    else
                    {
                        docGot.LoadRows();

                        foreach (AccDocRow dr in docGot.Rows)
                        {
                            dr.CheckId = -1;
                            dr.ChekNo = null;
                            dr.CheckDate = new DateTime();
                            dr.Document = "";
                            dr.Date = new DateTime();
                            dr.CheckDateHSStr = "";
                            dr.DateHSStr = "";
                            dr.DId = -1;
                            dr.Id = -1;
                            dr.Doc.DocType = null;
                            dr.Quantity = 0;
                            dr.MeasureId = -1;
                            dr.ExternalData = "";
                            dr.T2_AZId = -1;
                            dr.T2_FId = ' ';
                            T2 t2 = T2.GetById(dr.T2Id);
                            if (t2 != null && t2.Active == false)
                                dr.T2Id = -1;
                            // Each cleaned row is appended to the current document's Rows, after
                            // its existing rows.
                            DocInForm.Rows.Add(dr);
                        }
                        
                        this.CallSendMessage("سند با موفقيت بازخوانی شد.");

                        this.AddMode = true;
                        DocInForm.SortRowNoms();
                        this.SetDocToForm(DocInForm);
                        this.AddMode = false;

                        this._selectedRow = null;
                        this.SelectedRow = null;
                        this.selectedItems = null;
                        this._selectByGrd = null;

                        rowCount = this._DocInForm.Rows.Count;
                        if (rowCount > 0)
                        {
                            this.SelectedRow = this._DocInForm.Rows[0];
                            if (this.SelectedRow != null && this.SelectedRow.ACCCode != null)
                                this.SetControlsByAccCode(this.SelectedRow.ACCCode);
                        }
                    }
                }
                else
                    this.CallSendError("لطفا شناسه سند را وارد کنید.");

                // Every path, including the error messages, passes through the finally block,
                // which stops the wait form, focuses the grid when rows exist and refreshes it.
                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                this.StopWaitForm();
                if (rowCount > 0)
                    this.grvBandedMaster.Focus();

                grdDocMain.RefreshDataSource();
                grvBandedMaster.RefreshData();
            }
        }

    }
}
