/*
 * Event handlers and helpers for a control that prepares bank conflict statements. It loads
 * voucher rows and bank rows into two grids, lets the user tag rows with result types and notes,
 * and saves the result for the selected bank account over a chosen range. The month combo box and
 * the from/to text boxes hold the range as text in yyyy/MM/dd form. SaveData, getSumDoc and the
 * month handlers parse that text again each time it is needed. The flags masterDocDataIsValid and
 * masterBankDataIsValid are shared across handlers: any change to the range clears them, and
 * LoadDocData reloads the lists when they are false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Enums;
using RATES.BL.Helper;
using RATES.BL.RP.Enums;
using RATES.BL.RP;
using RATES.BL.Search;
using RATES.BL.AccUse;
using static RATES.BL.Helper.BELDEVAN;
using DevExpress.Data;
using RATES.UI.Controls;


namespace RATES.UI.RP.Controls
{
    public partial class UC_RP_CheckConflict : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Checks run in a fixed order before anything is written: a selected account, both dates
        /// filled, an open fiscal year, from not after to, and no overlap with earlier statements.
        /// Only then is the voucher total computed and the statement saved. The exceptions thrown
        /// outside the try block reach the caller of SaveData instead of being logged here.
        /// </summary>
        private void SaveData()
        {     

            if (SelectedT1() == null)
            {
                throw new Exception("مجددا سعي کنيد");
            }
            if (txt_FromDate.Text == string.Empty || txt_ToDate.Text == string.Empty)
            {
                CallSendError("تاريخ وارد نشده است");
                return;
            }
            DateTime fromDate, toDate;
            // The first four characters of the from-date are its year, so "1402/05/10" gives 1402.
            // Only this year is checked against the fiscal-year list, even when the to-date lies
            // in another year.
            int syear = Convert.ToInt32(txt_FromDate.Text.Substring(0, 4));
            bool f = false;
            // Saving is allowed if any entry for that year is closed by neither flag. A year that
            // is absent from activeYears leaves f false and blocks the save.
            foreach (ActiceYears activeYear in activeYears)
            {
                if (activeYear.Year_YYYY == syear) // سال فعال
                {
                    if (!activeYear.FinalByUser && !activeYear.Final)
                    {
                        f = true; //سال مالي باز است
                    }
                }
            }
            if (!f)
            {

                CallSendError(" بدليل نهايي شدن سال مالي " + syear + " امکان ذخيره وجود ندارد ");
                return;
            }
            if (txt_FromDate.Text != string.Empty && txt_ToDate.Text != string.Empty)
            {
                // Replacing each slash with a zero keeps every digit in a fixed place, so the
                // strings compare as numbers. "1402/05/10" becomes 1402005010 and "1402/06/01"
                // becomes 1402006001, and both still fit in an int.
                string fromDigits = txt_FromDate.Text.Replace('/', '0');
                string toDigits = txt_ToDate.Text.Replace('/', '0');
                if (Convert.ToInt32(fromDigits) > Convert.ToInt32(toDigits))
                {
                    CallSendError("تاريخ وارد شده معتبر نيست");
                    return;
                }
                // HSDate is built from the two-digit year (characters 2–3), the month (5–6) and
                // the day (8–9). For "1402/05/10" these are 02, 05 and 10, and .Miladi.Date turns
                // the result into a DateTime with no time part.
                fromDate = new HSDate(
                           Convert.ToInt32(txt_FromDate.Text.Substring(2, 2)),
                           Convert.ToInt32(txt_FromDate.Text.Substring(5, 2)),
                           Convert.ToInt32(txt_FromDate.Text.Substring(8, 2)),
                           true
                           ).Miladi.Date;

                toDate = new HSDate(
                       Convert.ToInt32(txt_ToDate.Text.Substring(2, 2)),
                       Convert.ToInt32(txt_ToDate.Text.Substring(5, 2)),
                       Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)),
                       true
                       ).Miladi.Date;

            }
            else
            {
                fromDate = this.fromdate();
                toDate = this.toDate(fromDate);
            }

            // The overlap test uses the same account, date type and active year that the save
            // uses. The exception message then reaches the caller.
            if (!CheckDateValidation(SelectedT1().Id, fromDate, toDate, SelectedT1().T3Id, (byte)GetDateType()))
            {
                throw new Exception("امکان ثبت صورت مغايرت در بازه زماني انتخابي به علت تداخل زمانی با صورت مغایرت\u200Cهای ذخیره شده قبلی وجود ندارد");
            }
            // The voucher total is computed just before saving, so it matches the current month
            // and date-type selection. Any error in getSumDoc stops the save and reaches the
            // caller.
            DocInvent = getSumDoc();
            // Errors from CHConflict.Save or the reload are logged only when the log setting
            // allows it. They are always shown to the user through CallSendError and are not
            // rethrown.
            try
            {
                // A save that returns false leaves the grids and the cache flags unchanged, and no
                // saved event is raised.
                if (CHConflict.Save(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, SelectedT1().Id, MasterBankData(), MasterDocData(), ActiceYears.ActiveYear, fromDate, toDate, BankInvent, DocInvent, (byte)GetDateType()))
                {
                    // Both cached lists are marked stale so LoadDocData reloads them from the store
                    // and the grids show the saved state.
                    masterDocDataIsValid = false;
                    masterBankDataIsValid = false;
                    LoadDocData();
                    CallObjectSaved();
                }
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(
                          RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id,
                          RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char,
                          "Errors",
                          (byte)LogOperationType.Error))
                {
                    string extraMessage = "پنجره تهيه صورت مغايرت:" + ex.Message;
                    string objText = LogSetting.GetXMLFromObject(extraMessage);
                    LogSetting.SaveLog(
                           RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char,
                           null,
                           false,
                           (byte)RATES.BL.Enums.LogOperationType.Error,
                           objText,
                           RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id,
                           RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id,
                           extraMessage
                        );
                }
                CallSendError(ex.Message);
            }


        }

        /// <summary>
        /// Works on the last entry of the selected document rows. It does nothing when there is no
        /// selection, when the DId of that row is below 1, or when no handler is attached to
        /// OpenDocCalled.
        /// </summary>
        private void ShwoDoc()
        {
            if (this._selectedDocRow == null || this._selectedDocRow.Count == 0 || this._selectedDocRow[this._selectedDocRow.Count -1].DId < 1)
            {
                return;
            }

            if (OpenDocCalled == null)
            {
                return;
            }
            OpenDocCalled(this, this._selectedDocRow[this._selectedDocRow.Count - 1].DId, this._selectedDocRow[this._selectedDocRow.Count - 1].Id);
        }

        
        /// <summary>
        /// With a null account the text is just defaultLblTex. Otherwise the account name and code
        /// are appended after two spaces each, in the form "label  name  code".
        /// </summary>
        public string GetLableText(T1 forBank)
        {
            if (forBank == null)
            {
                return defaultLblTex;
            }
            return string.Format("{0}  {1}  {2}", defaultLblTex, forBank.Name, forBank.Code);
        }

        /// <summary>
        /// The guard makes the setup run at most once, and only when BELDEVAN.RUNTIME is true. A
        /// second Load event leaves the combo items and the event subscriptions as they are.
        /// </summary>
        private void UC_RP_CheckConflict_Load(object sender, EventArgs e)
        {
            if (lodCaled || !RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                return;
            }
            lodCaled = true;

            splitGrds.SplitterPosition = splitGrds.Width / 2;
            txtMonth.Properties.Items.Clear();
            // The month list stops at the month of the real date in the active year. Item 0 is a
            // placeholder, so each later index equals its month number, and the other handlers use
            // SelectedIndex as the month.
            maxMonth = new HSDate(RATES.BL.Helper.BELDEVAN.DSRealDateOnActiveYear).Month;
            txtMonth.Properties.Items.Add("انتخاب کنيد");
            for (int i = 1; i <= maxMonth; i++)
            {
                txtMonth.Properties.Items.Add(HSDate.FarsiMonth(i));
            }
            txtMonth.SelectedIndex = 0;
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colValueB);
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colValueD);
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colCodeD);
            // Both handlers are attached to KeyUp even though their names say KeyPress. They react
            // to Ctrl+Enter, which needs the modifier state that KeyUp provides.
            colCodeD.RealColumnEdit.KeyUp += new KeyEventHandler(grvDocs_ColumnEdit_KeyPress);
            colDateB.RealColumnEdit.KeyUp += new KeyEventHandler(grvBank_ColumnEdit_KeyPress);
            this.grvDocs.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(grvDocs_CustomSummaryCalculate);
            // The date boxes and the bank load button stay disabled until a month is chosen in
            // txtMonth_SelectedIndexChanged.
            txt_FromDate.Enabled = false;
            txt_ToDate.Enabled = false;
            btnBankLoad.Enabled = false;
            isFirstTime = true;
        }


        private void grvDocs_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Group summaries are ignored. Only the grand total of grvDocs passes through this
            // handler.
            if (!e.IsTotalSummary)
            {
                return;
            }
            switch (e.SummaryProcess)
            {
                case DevExpress.Data.CustomSummaryProcess.Start:
                case DevExpress.Data.CustomSummaryProcess.Calculate:
                    break;
                case DevExpress.Data.CustomSummaryProcess.Finalize:
                    if (!(e.Item is DevExpress.XtraGrid.GridSummaryItem))
                    {
                        return;
                    }
                    e.TotalValue = 5;
                    break;

            }
        }

        /// <summary>
        /// The two total labels are reset after DoTabChanged, so the totals shown from the last tab
        /// do not carry over.
        /// </summary>
        private void tabCodes_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            DoTabChanged();
            sumDocs.Text = "0";
            sumBanks.Text = "0";
        }

        private void chkPreViewDoc_CheckedChanged(object sender, EventArgs e)
        {
            // The same check box controls both preview rows on screen and preview in print, so the
            // two always match.
            grvDocs.OptionsView.ShowPreview = chkPreViewDoc.Checked;
            grvDocs.OptionsPrint.PrintPreview = chkPreViewDoc.Checked;
        }

        private void chkPreViewBank_CheckedChanged(object sender, EventArgs e)
        {
            grvBank.OptionsView.ShowPreview = chkPreViewBank.Checked;
            grvBank.OptionsPrint.PrintPreview = chkPreViewBank.Checked;
        }

        private void grvDocs_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
        }

        private void grvDocs_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetSelectedDocRowFromGrv();

        }


        private void grvBank_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
        }

        private void grvBank_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetSelectedBankRowFromGrv();

        }

        private void btnDocLoad_Click(object sender, EventArgs e)
        {
            // Each button routes its action through DoOnButtonControlClick together with the
            // button itself.
            DoOnButtonControlClick(btnDocLoad, LoadDocData);
        }

        private void btnBankLoad_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnBankLoad, LoadBankData);
        }

        private void btnCalcData_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnCalcData, CalcData);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, SaveData);
            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When checked, the range starts at the first day of the year up to the chosen month, and
        /// the label reads "up to month". When unchecked, it covers only the chosen month. With no
        /// month chosen, only the label changes.
        /// </summary>
        private void chkOldMonth_CheckedChanged(object sender, EventArgs e)
        {
            
            layoutControlItem6.Text = chkOldMonth.Checked ? "تا ماه" : "ماه";

            if (txtMonth.SelectedIndex == 0)
                return;

            if (txtMonth.SelectedIndex != 0)
            {
                // Any change to the range makes both cached lists stale, so the next load reads
                // them again.
                masterDocDataIsValid = false;
                masterBankDataIsValid = false;
            }
            // Unchecking this box also clears chkOldYear. chkOldYear_CheckedChanged does the
            // reverse, so chkOldYear is never left checked without this box.
            if (!chkOldMonth.Checked)
                this.chkOldYear.Checked = false;
            // The day only has to be valid for the month, so that HSDate can be built and its
            // first day of the month or year read. Index 3 gives 31, index 8 gives 30, and index
            // 12 gives 30 or 29 depending on whether the client year is a leap year.
            int day = txtMonth.SelectedIndex < 6 ? 31 : 30;
            if (txtMonth.SelectedIndex == 12)
            {
                day = HSDate.IsLeapYear(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char) ? 30 : 29;
            }
            HSDate da = new HSDate(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, txtMonth.SelectedIndex, day, true);
            if (chkOldMonth.Checked)
            {
                txt_FromDate.Text = da.FirstDayOfYear.ToString();
            }
            else
            {
                txt_FromDate.Text = da.FirstDayOfMonth.ToString();
            }
        }

        /// <summary>
        /// Returns true when the new range may be saved. That is the case when no earlier statement
        /// exists, or when the range exactly matches one, so the same period can be saved again.
        /// Otherwise the range is checked against every stored range for the same account, date
        /// type and active year.
        /// </summary>
        public bool CheckDateValidation(int T1Id, DateTime fromDate, DateTime toDate, int T3id, byte DateType)
        {

            List<CHConflict> dates = CHConflict.LoadValidDate(T3id, T1Id, DateType, ActiceYears.ActiveYear);

            bool v = false;
            if (dates.Count == 0)
            {
                v = true;
            }


            foreach (CHConflict date in dates)
            {
                // One exact match anywhere in the list is enough to accept the range, even if
                // other stored ranges would overlap it.
                if (date.FromDate == fromDate && date.ToDate == toDate)
                {
                    v = true;
                    break;

                }
            }

            if (!v)
            {
                v = true;
                foreach (CHConflict date in dates)
                {
                    // A start strictly inside a stored range is rejected, whatever the end date
                    // is.
                    if (fromDate > date.FromDate && fromDate < date.ToDate)
                    {
                        if (toDate >= date.ToDate || toDate < date.ToDate)
                        {
                            v = false;
                            break;
                        }
                    }
                    // A range that starts before a stored range and ends after its start is
                    // rejected.
                    if (fromDate < date.FromDate && toDate > date.FromDate)
                    {
                        if (toDate >= date.ToDate || toDate < date.ToDate)
                        {
                            v = false;
                            break;
                        }
                    }
                    // Ranges that only touch are rejected too. With a stored range of Mar 21–Apr
                    // 20, a new range starting on Apr 20 fails here.
                    if (fromDate == date.ToDate || toDate == date.FromDate)
                    {
                        v = false;
                        break;
                    }
                    // Sharing exactly one endpoint is rejected. Mar 21–Apr 10 against a stored Mar
                    // 21–Apr 20 fails, while Mar 21–Apr 20 itself was already accepted as an exact
                    // match.
                    if (fromDate == date.FromDate && toDate != date.ToDate || fromDate != date.FromDate && toDate == date.ToDate)
                    {
                        v = false;
                        break;
                    }
                }
            }

            return v;
        }

        /// <summary>
        /// Sets the chosen result type on every selected voucher row, but only where
        /// TypesCanBeSetTo allows that type. Other rows keep their type. Clearing the lookup means
        /// type S00MoshakhasNshode.
        /// </summary>
        private void lookDocCHTypes_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            try
            {
                if (_selectedDocRow == null)
                {
                    return;
                }
                if (_selectedDocRow.Count == 0)
                {
                    return;
                }
                List<CHConflict> selectedItems = grvDocs.GetSelectedItems<CHConflict>();
                if (selectedItems == null || selectedItems.Count == 0)
                {
                    return;
                }
                CHConflictResType resType = lookDocCHTypes.SelectedItemI as CHConflictResType;
                if (resType == null)
                {
                    resType = CHConflictResType.S00MoshakhasNshode;
                }

                foreach (CHConflict cHConflictt in selectedItems)
                {
                    if (cHConflictt.TypesCanBeSetTo().Contains(resType))
                    {
                        cHConflictt.ResultType = resType;
                    }
                }
                // The grid is refreshed so the new result types show in the changed rows.
                grdDocs.RefreshDataSource();

            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        /// <summary>
        /// Unlike the voucher side, the type is set on every selected bank row with no check of
        /// allowed types. A null selection again means S00MoshakhasNshode.
        /// </summary>
        private void lookBankCHTypes_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            if (_selectedBankRow == null)
            {
                return;
            }
            if (_selectedBankRow.Count == 0)
            {
                return;
            }
            CHConflictResType resType = lookBankCHTypes.SelectedItemI as CHConflictResType;

            foreach (CHConflict cHConflictt in _selectedBankRow)
            {
                cHConflictt.ResultType = resType == null ? CHConflictResType.S00MoshakhasNshode : resType;
            }
            // The text box shows the type name of the last selected bank row.
            txtBankcodetypename.Text = _selectedBankRow[_selectedBankRow.Count - 1].ResulttypeName;

        }

        private void txtBankNote_TextChanged(object sender, EventArgs e)
        {
            if (this._selectedBankRow.Count == 0)
            {
                return;
            }
            // The note goes only to the last selected bank row, so with several rows selected the
            // others keep their notes.
            this._selectedBankRow[this._selectedBankRow.Count - 1].Note = txtBankNote.Text;
        }


        /// <summary>
        /// Choosing a month rebuilds both dates. The from-date is cleared first, so it is always
        /// refilled from the month and chkOldMonth. The to-date is then derived through
        /// toDate(fromdate()). Going back to the placeholder clears both dates and disables them
        /// and the bank load button.
        /// </summary>
        private void txtMonth_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (txtMonth.SelectedIndex > 0)
            {
                txt_ToDate.Enabled = true;
                txt_FromDate.Enabled = true;
                int day = txtMonth.SelectedIndex < 6 ? 31 : 30;
                txt_FromDate.Text = "";
                if (txtMonth.SelectedIndex == 12)
                {
                    day = HSDate.IsLeapYear(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char) ? 30 : 29;
                }
                HSDate da = new HSDate(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, txtMonth.SelectedIndex, day, true);
                if (txt_FromDate.Text == "")
                {
                    if (chkOldMonth.Checked)
                    {
                        txt_FromDate.Text = da.FirstDayOfYear.ToString();
                    }
                    else
                    {
                        txt_FromDate.Text = da.FirstDayOfMonth.ToString();
                    }
                }
                txt_ToDate.Text = new HSDate(toDate(fromdate())).ToString();
            }
            else
            {
                txt_ToDate.Text = string.Empty;
                txt_FromDate.Text = string.Empty;
                txt_FromDate.Enabled = false;
                txt_ToDate.Enabled = false;
                btnBankLoad.Enabled = false;
            }
            // Only the voucher cache is marked stale here. The bank cache is left as it is.
            masterDocDataIsValid = false;

        }

        private void grvDocs_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (this._selectedDocRow == null || e == null || e.Column == null || e.Column != colCodeD)
            {
                return;
            }
            // A value that is not a byte becomes byte.MaxValue, which is used only as a "no value"
            // marker, so non-byte edits leave the lookup alone.
            byte aor = e.Value as byte? ?? byte.MaxValue;

            if (aor != byte.MaxValue)
            {
                var a = (CHConflictResType)aor;

                // The lookup is set only when its type differs from the edited cell, which avoids
                // writing the same value back.
                if (this.lookDocCHTypes.SelectedItemI as CHConflictResType != a)
                {
                    lookDocCHTypes.SelectedItemI = a;

                }
            }
        }

        private void grvBank_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (this._selectedBankRow == null || e == null || e.Column == null || e.Column != colCodeB)
            {
                return;
            }
            byte aor = e.Value as byte? ?? byte.MaxValue;

            if (aor != byte.MaxValue)
            {
                var a = (CHConflictResType)aor;

                if (this.lookBankCHTypes.SelectedItemI as CHConflictResType != a)
                {
                    lookBankCHTypes.SelectedItemI = a;
                }
            }
        }

        /// <summary>
        /// Ctrl+Enter in the code column moves to the next row so codes can be entered row after
        /// row. On the last row it does nothing.
        /// </summary>
        void grvDocs_ColumnEdit_KeyPress(object sender, KeyEventArgs e)
        {
            if (grvDocs.FocusedColumn != colCodeD)
            {
                return;
            }
            if (e.Control && e.KeyValue== (int)(Keys.Enter))
            {
                if (grvDocs.IsLastRow)
                {
                    return;
                }
                grvDocs.MoveNext();
            }
           
        }
        void grvBank_ColumnEdit_KeyPress(object sender, KeyEventArgs e)
        {
            if (grvBank.FocusedColumn != colCodeB)
            {
                return;
            }
            if (e.Control && e.KeyValue == (int)(Keys.Enter))
            {
                if (grvBank.IsLastRow)
                {
                    return;
                }
                grvBank.MoveNext();
            }

        }

        private void btnBankPrint_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnBankPrint, PrintBank);
        }

        private void btnDocPrint_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDocPrint, PrintDocs);
        }

        private void btnShowDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShowDoc, ShwoDoc);
        }

        /// <summary>
        /// Whichever date-type box becomes checked copies its caption to chkDate. Unchecking a box
        /// leaves the caption as it was.
        /// </summary>
        private void chkDateTypeCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDateTypeCheck.Checked)
            {
                chkDate.Text = chkDateTypeCheck.Text;
            }
        }

        private void chkDateTypeUserDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDateTypeUserDate.Checked)
            {
                chkDate.Text = chkDateTypeUserDate.Text;
            }
        }

        private void chkDateTypeDocDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDateTypeDocDate.Checked)
            {
                chkDate.Text = chkDateTypeDocDate.Text;
            }
        }

        private void grvDocs_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SetSelectedDocRowFromGrv();
        }

        private void grvBank_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SetSelectedBankRowFromGrv();
        }

        /// <summary>
        /// A from-date outside the client's current year is rejected and cleared. An empty box is
        /// left as it is.
        /// </summary>
        private void txt_FromDate_Leave(object sender, EventArgs e)
        {
            if (txt_FromDate.Text != string.Empty)
            {
                if (Convert.ToInt32(txt_FromDate.Text.Substring(0, 4)) != RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
                {
                    CallSendError("تاريخ وارد شده معتبر نيست");
                    txt_FromDate.Text = string.Empty;
                    return;
                }
            }
        }

        /// <summary>
        /// Besides checking the year, the to-date is parsed into HSDate so that an invalid day
        /// raises an error. The month part is then written back to txtMonth, which can fire
        /// txtMonth_SelectedIndexChanged and rebuild both dates from that month.
        /// </summary>
        private void txt_ToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_ToDate.Text != string.Empty)
                {
                    if (Convert.ToInt32(txt_ToDate.Text.Substring(0, 4)) != RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
                    {
                        CallSendError("تاريخ وارد شده معتبر نيست");
                        txt_ToDate.Text = string.Empty;
                        return;
                    }
                    int m = Convert.ToInt32(txt_ToDate.Text.Substring(5, 2));
                    DateTime _toDate = new HSDate(
                               Convert.ToInt32(txt_ToDate.Text.Substring(2, 2)),
                               Convert.ToInt32(txt_ToDate.Text.Substring(5, 2)),
                               Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)),
                               true
                               ).Miladi.Date;
                    // The month number from characters 5–6 is used as the combo index directly,
                    // because index n holds month n.
                    txtMonth.SelectedIndex = m;
                }
            }

            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(
                         RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id,
                         RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char,
                         "Errors",
                         (byte)LogOperationType.Error))
                {
                    string extraMessage = "پنجره تهيه صورت مغايرت:" + ex.Message;
                    string objText = LogSetting.GetXMLFromObject(extraMessage);
                    LogSetting.SaveLog(
                           RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char,
                           "Errors",
                           false,
                           (byte)RATES.BL.Enums.LogOperationType.Error,
                           objText,
                           RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id,
                           RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id,
                           extraMessage
                        );
                }
                // Errors whose message contains "Day must be between" are treated as a bad date
                // and clear the box. Any other error message is shown as it is.
                if (ex.Message.Contains("Day must be between"))
                {
                    CallSendError("تاريخ وارد شده معتبر نيست");
                    txt_ToDate.Text = string.Empty;
                    return;
                }
                else
                {
                    CallSendError(ex.Message);
                }
            }
        }

        private void chkOldYear_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOldYear.Checked)
            {
                chkOldMonth.Checked = true;
            }
        }
        /// <summary>
        /// Returns the voucher remainder for the selected bank account over the chosen range. Any
        /// failure, including no month selected, is passed on to the caller.
        /// </summary>
        public Int64 getSumDoc()
        {
            // Failures are rethrown unchanged, so SaveData stops before CHConflict.Save is called.
            try
            {
                Int64 SumIssolating = 0;
                //check if Mounth Selected
                if (txtMonth.SelectedIndex == 0)
                {
                    throw new Exception("ماه انتخاب نشده است");
                }
                DateTime fromDate, toDate;
                // By default the range runs from the first day of the active year to the last day
                // of the selected month.
                fromDate = new HSDate(ActiceYears.GetYer_YYYY(ActiceYears.ActiveYear), 1, 1, true).Miladi.Date;
                toDate = new HSDate(ActiceYears.GetYer_YYYY(ActiceYears.ActiveYear), txtMonth.SelectedIndex, 1, true).Miladi.Date;
                // The last day of the month is found by adding one month to the first day and
                // stepping back one day. For month 3 this goes first of month 3, then first of
                // month 4, then the last day of month 3.
                toDate = new HSDate(toDate.Date).AddMonths(1).AddDays(-1).Miladi.Date;
                if (txt_FromDate.Text != string.Empty && txt_ToDate.Text != string.Empty)
                {
                    string FD = txt_FromDate.Text.Replace('/', '0');
                    string TD = txt_ToDate.Text.Replace('/', '0');
                    // Typed dates replace the default range only when from is strictly before to.
                    // Equal dates keep the default range.
                    if (Convert.ToInt32(FD) < Convert.ToInt32(TD))
                    {
                        // Here the from-date always starts at day 1 of the typed month, so
                        // "1402/05/10" sums from the first day of month 5.
                        fromDate = new HSDate(
                                   Convert.ToInt32(txt_FromDate.Text.Substring(2, 2)),
                                   Convert.ToInt32(txt_FromDate.Text.Substring(5, 2)),
                                   1,
                                   true
                                   ).Miladi.Date;
                        toDate = new HSDate(
                                Convert.ToInt32(txt_ToDate.Text.Substring(2, 2)),
                                Convert.ToInt32(txt_ToDate.Text.Substring(5, 2)),
                                Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)),
                                true
                                ).Miladi.Date;

                    }
                }

                // The check-date and user-date options exclude each other, but the document-date
                // test is a separate if. Once checked, it overwrites any earlier result. With none
                // of the three checked, the sum stays 0.
                if (chkDateTypeCheck.Checked)
                {
                    SumIssolating = CHConflict.LoadAndSetRemainOfCheckFish(SelectedT1().T3Id, ActiceYears.ActiveYear, fromDate, toDate, SelectedT1().Id);
                }
                else if (chkDateTypeUserDate.Checked)
                {
                    SumIssolating = CHConflict.LoadAndSetRemainOfDocDate(SelectedT1().T3Id, ActiceYears.ActiveYear, fromDate, toDate, SelectedT1().Id, false);
                }
                if (chkDateTypeDocDate.Checked)
                {
                    SumIssolating = CHConflict.LoadAndSetRemainOfDocDate(SelectedT1().T3Id, ActiceYears.ActiveYear, fromDate, toDate, SelectedT1().Id, true);
                }
                return SumIssolating;
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
