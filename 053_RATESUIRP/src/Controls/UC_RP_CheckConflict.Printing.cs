/*
 * Builds the printable conflict report for the selected account and handles this control's print,
 * delete, date, merge-checkbox, Excel and grid-preview events. GetPreviewData calls CodeData to
 * refresh dataDoc and dataBank, totals each list's Value by Code, adds getSumDoc and BankInvent to
 * the two running totals, formats every figure and returns the one report object in a
 * DocCollection; btnPrint_Click passes that collection to the CHKConflict preview. btnDelete_Click
 * checks the date range and the fiscal year before it asks to delete the saved conflict for that
 * range. txt_ToDate_TextChanged turns the action buttons on or off from LoadCanEditConflict.
 * PrintDocs and PrintBank preview the two grids with their own headers, and several catch blocks
 * write the error message to LogSetting when IsLoggable allows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RATES.BL;
using RATES.BL.RP;
using RATES.BL.Acc;
using RATES.BL.ORG;

namespace RATES.UI.RP.Controls
{
    public partial class UC_RP_CheckConflict : TELVEVIO.UI.Controls.BaseControl 
    {
            /// <summary>
            /// Returns a DocCollection holding one CHConflictReport. On any exception it logs the
            /// error, shows a message and returns an empty collection rather than null, so callers
            /// always get a collection to pass on.
            /// </summary>
            public DocCollection GetPreviewData()
            {
                try
                {
                    // Slots 0-5 hold document codes 111, 113, 190, 290, 310 and 410, and slots
                    // 6-14 hold bank codes 110, 112, 114, 115, 210, 211, 212, 390 and 490. Slot 15
                    // is a signed running total for the 1xx and 2xx codes and slot 16 for the 3xx
                    // and 4xx codes. Codes not listed in the switches are ignored.
                    double[] val = new double[17];

                    CHConflictReport v = new CHConflictReport();
                    // Must run before the loops below because it reassigns dataDoc and dataBank.
                    // It also switches the tab control to its first page.
                    CodeData();

                    v.T3Name = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.GetT3Title();
                    v.Date = RATES.BL.Helper.BELDEVAN.APSServerDate.ToString();
                    v.FromDate = txt_FromDate.Text;
                    v.ToDate = txt_ToDate.Text;
                    // When no bank account is returned, the account number, bank name, branch and
                    // account type stay unset on the report. Null strings are turned into empty
                    // strings so the report never prints null.
                    BankAccounts b = BankAccounts.LoadBankAccountsData(_SelectedT1.Id);
                    if (b != null)
                    {
                        v.AccountNo = b.AccountNo == null ? "" : b.AccountNo;
                        v.BankName = b.BankName == null ? "" : b.BankName;
                        v.Branch = b.Branch == null ? "" : b.Branch;
                        // Each known AccountTypes value maps to a fixed label. Any other value
                        // leaves AccountType unset.
                        switch (b.AccountType)
                        { 
                            case (int)BankAccounts.AccountTypes.Current:
                                v.AccountType = "جاري";
                                break;
                            case (int)BankAccounts.AccountTypes.Saving:
                                v.AccountType = "پس انداز";
                                break;
                            case (int)BankAccounts.AccountTypes.NoCheck:
                                v.AccountType = "غيرقابل برداشت";
                                break;
                            case (int)BankAccounts.AccountTypes.Sarmayeh:
                                v.AccountType = "سپرده";
                                break;
                        }

                    }

                    // 1xx codes add to slot 15 and 290 subtracts from it; 310 adds to slot 16 and
                    // 410 subtracts. For example, rows 111=500 and 290=200 give val[0]=500,
                    // val[3]=200 and val[15]=300.
                    foreach (var v1 in dataDoc)
                    {
                        switch (v1.Code)
                        {
                            case 111:
                                val[0] += v1.Value;
                                val[15] += v1.Value;
                                break;
                            case 113:
                                val[1] += v1.Value;
                                val[15] += v1.Value;
                                break;
                            case 190:
                                val[2] += v1.Value;
                                val[15] += v1.Value;
                                break;
                            case 290:
                                val[3] += v1.Value;
                                val[15] -= v1.Value;
                                break;
                            case 310:
                                val[4] += v1.Value;
                                val[16] += v1.Value;
                                break;
                            case 410:
                                val[5] += v1.Value;
                                val[16] -= v1.Value;
                                break;

                        }
                    }
                    // Bank rows follow the same sign rule: 110, 112, 114 and 115 add to slot 15,
                    // 210, 211 and 212 subtract from it, 390 adds to slot 16 and 490 subtracts.
                    // For example, 110=1000 and 210=400 give val[15]=600.
                    foreach (var v2 in dataBank)
                    {
                        switch (v2.Code)
                        {
                            case 110:
                                val[6] += v2.Value;
                                val[15] += v2.Value;
                                break;
                            case 112:
                                val[7] += v2.Value;
                                val[15] += v2.Value;
                                break;
                            case 114:
                                val[8] += v2.Value;
                                val[15] += v2.Value;
                                break;
                            case 115:
                                val[9] += v2.Value;
                                val[15] += v2.Value;
                                break;
                            case 210:
                                val[10] += v2.Value;
                                val[15] -= v2.Value;
                                break;
                            case 211:
                                val[11] += v2.Value;
                                val[15] -= v2.Value;
                                break;
                            case 212:
                                val[12] += v2.Value;
                                val[15] -= v2.Value;
                                break;
                            case 390:
                                val[13] += v2.Value;
                                val[16] += v2.Value;
                                break;
                            case 490:
                                val[14] += v2.Value;
                                val[16] -= v2.Value;
                                break;
                        }
                    }
                    // "{0:#,###0}" adds thousands separators and always prints at least one digit,
                    // so 1234567 becomes "1,234,567" and 0 becomes "0".
                    v.Sum111 = String.Format("{0:#,###0}", val[0]);
                    v.Sum113 = String.Format("{0:#,###0}", val[1]);

                    // The document total in slot 15 also takes getSumDoc, and the bank total in
                    // slot 16 takes BankInvent. Both are added before SumAllDoc and SumAllBank are
                    // formatted below.
                    long sumDoc = getSumDoc();
                    val[15] += sumDoc != 0 ? sumDoc : 0;
                    val[16] += BankInvent;

                    v.Sum190 = String.Format("{0:#,###0}", val[2]);
                    // Subtracting components are shown in parentheses when nonzero: val[3]=2500
                    // gives "(2,500)" and zero gives "0".
                    v.Sum290 = val[3] != 0 ? "(" + String.Format("{0:#,###0}", val[3]) + ")" : String.Format("{0:#,###0}", val[3]);
                    v.Sum310 = String.Format("{0:#,###0}", val[4]);
                    v.Sum410 = val[5] != 0 ? "(" + String.Format("{0:#,###0}", val[5]) + ")" : String.Format("{0:#,###0}", val[5]);
                    v.Sum110 = String.Format("{0:#,###0}", val[6]);
                    v.Sum112 = String.Format("{0:#,###0}", val[7]);
                    v.Sum114 = String.Format("{0:#,###0}", val[8]);
                    v.Sum115 = String.Format("{0:#,###0}", val[9]);
                    v.Sum210 = val[10] != 0 ? "(" + String.Format("{0:#,###0}", val[10]) + ")" : String.Format("{0:#,###0}", val[10]);
                    v.Sum211 = val[11] != 0 ? "(" + String.Format("{0:#,###0}", val[11]) + ")" : String.Format("{0:#,###0}", val[11]);
                    v.Sum212 = val[12] != 0 ? "(" + String.Format("{0:#,###0}", val[12]) + ")" : String.Format("{0:#,###0}", val[12]);
                    v.Sum390 = String.Format("{0:#,###0}", val[13]);
                    v.Sum490 = val[14] != 0 ? "(" + String.Format("{0:#,###0}", val[14]) + ")" : String.Format("{0:#,###0}", val[14]);
                    // The totals are signed, so a negative value is printed as its absolute value
                    // in parentheses: -1500 gives "(1,500)", while 1500 stays "1,500".
                    v.SumAllDoc = val[15] < 0 ? "(" + String.Format("{0:#,###0}", val[15] * -1) + ")" : String.Format("{0:#,###0}", val[15]);
                    v.SumAllBank = val[16] < 0 ? "(" + String.Format("{0:#,###0}", val[16] * -1) + ")" : String.Format("{0:#,###0}", val[16]);

                    v.SumBank = String.Format("{0:#,###0}", BankInvent);
                    // A negative sumDoc is shown as its absolute value in parentheses, so -2000
                    // becomes "(2,000)".
                    v.SumDoc = sumDoc >= 0 ? sumDoc.ToString("###,###,###") : "(" + Math.Abs(sumDoc).ToString("###,###,###") + ")";


                    // Page settings are copied from a new DocPrintOptions into the collection
                    // before the single report object is added.
                    BL.Acc.DocPrintOptions Dpo = new global::RATES.BL.Acc.DocPrintOptions();
                    DocCollection r = new DocCollection();
                    r.FormOwner = Dpo.FormOwner;
                    r.DU_LandScape = Dpo.DU_LandScape;
                    r.DU_ZoomToPageWith = Dpo.DU_ZoomToPageWith;
                    r.DU_FitTo1PageWith = Dpo.DU_FitTo1PageWith;
                    r.DU_UseDesignUtils = Dpo.DU_UseDesignUtils;

                    r.Add(v);
                    return r;
                }
                catch (Exception exp)
                {

                    // The error is logged only when IsLoggable allows the "Errors" category for
                    // the user's T3Id and the client year. The prefixed message is saved both as
                    // XML from GetXMLFromObject and as plain text.
                    if (BL.LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)BL.Enums.LogOperationType.Error))
                    {
                        string ss = "پنجره تهيه صورت مغايرت:" + exp.Message;
                        string x = BL.LogSetting.GetXMLFromObject(ss);
                        BL.LogSetting.SaveLog(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)BL.Enums.LogOperationType.Error, x, BL.Helper.BELDEVAN.Client.LogedUser.Id, BL.Helper.BELDEVAN.Client.LogedUser.T3Id, ss);
                    }

                    CallSendError("موردي براي چاپ وجود ندارد");
                    return new DocCollection();
                }
            }
            /// <summary>
            /// GetPreviewData handles its own errors, so this catch covers building the CHKConflict
            /// report and showing the preview. StopWaitForm runs after ShowRibbonPreviewDialog
            /// returns.
            /// </summary>
            private void btnPrint_Click(object sender, EventArgs e)
            {
                try
                {
                    StartWaitForm();
                    RPTDesign.CHKConflict chKConflict = new global::RATES.UI.RP.RPTDesign.CHKConflict(GetPreviewData());
                    chKConflict.ShowRibbonPreviewDialog();
                    StopWaitForm();
                }

                catch (Exception exp)
                {
                    if (BL.LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)BL.Enums.LogOperationType.Error))
                    {
                        string ss = "پنجره تهيه صورت مغايرت:" + exp.Message;
                        string x = BL.LogSetting.GetXMLFromObject(ss);
                        BL.LogSetting.SaveLog(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)BL.Enums.LogOperationType.Error, x, BL.Helper.BELDEVAN.Client.LogedUser.Id, BL.Helper.BELDEVAN.Client.LogedUser.T3Id, ss);
                    }
                    // The wait form is closed before the new Exception is thrown. That exception
                    // carries only the original message.
                    StopWaitForm();
                    throw new Exception(exp.Message);
                }
            }
            /// <summary>
            /// BeginDataUpdate and EndDataUpdate stop both grids from refreshing while their lists
            /// are cleared and reassigned. The finally block makes sure both grids are released
            /// even if clearing fails. indexForSet is reset to 255 on each call.
            /// </summary>
            private void CodeData()
            {
                grvDocs.BeginDataUpdate();
                grvBank.BeginDataUpdate();
                try
                {
                    CurrentDocData().Clear();
                    CurrentBankData().Clear();

                    dataDoc = new List<RATES.BL.RP.CHConflict>();
                    dataBank = new List<RATES.BL.RP.CHConflict>();
                    indexForSet = 255;
                    tabCodes.SelectedTabPage = tabCodes.TabPages[0];

                    // dataDoc and dataBank end up as whatever CurrentDocData and CurrentBankData
                    // return after the Clear calls above.
                    dataDoc = CurrentDocData();
                    dataBank = CurrentBankData();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    grvDocs.EndDataUpdate();
                    grvBank.EndDataUpdate();
                }
            }
            /// <summary>
            /// chkMergeRows cannot be checked together with either of the other two boxes, but
            /// those two can be checked together. Unchecking a box raises its handler, which does
            /// nothing for an unchecked box, so the handlers do not loop.
            /// </summary>
            private void chkMergeRows_CheckedChanged(object sender, EventArgs e)
            {
                if (chkMergeRows.Checked)
                {
                    chkMergeRowsDoc.Checked = false;
                    chkMergeRowsCheck.Checked = false;
                }
            }

            private void chkMergeRowsCheck_CheckedChanged(object sender, EventArgs e)
            {
                if (chkMergeRowsCheck.Checked)
                {
                    chkMergeRows.Checked = false;
                }
            }

            private void chkMergeRowsDoc_CheckedChanged(object sender, EventArgs e)
            {
                if (chkMergeRowsDoc.Checked)
                {
                    chkMergeRows.Checked = false;
                }
            }

            /// <summary>
            /// Opens the history window for _SelectedT1 as a modal dialog.
            /// </summary>
            private void btnHistory_Click(object sender, EventArgs e)
            {
                Forms.frmCheckConflictHistory frm = new RATES.UI.RP.Forms.frmCheckConflictHistory(_SelectedT1);
                frm.ShowDialog();
            }

            /// <summary>
            /// Both dates are required. The year of the from-date must be an active year that is
            /// not final, and the range must exactly match the saved conflict before the user is
            /// asked to confirm the deletion.
            /// </summary>
            private void btnDelete_Click(object sender, EventArgs e)
            {
                if (txt_FromDate.Text == string.Empty || txt_ToDate.Text == string.Empty)
            {
                CallSendError("تاريخ وارد نشده است");
                return;
            }

                // The first four characters are the year, so "1402/05/10" gives 1402. Deletion is
                // allowed only if activeYears has that year with both FinalByUser and Final false.
                int year = Convert.ToInt32(txt_FromDate.Text.Substring(0, 4));
                bool f = false;
                foreach (ActiceYears activeYear in activeYears)
                {
                    if (activeYear.Year_YYYY == year && !activeYear.FinalByUser && !activeYear.Final)
                        f = true;
                }
                if (!f)
                {
                    CallSendError(" بدليل نهايي شدن سال مالي " + year + " امکان حذف وجود ندارد ");
                    return;
                }

            DateTime fromDate;
            DateTime toDateValue;
            if (txt_FromDate.Text != string.Empty && txt_ToDate.Text != string.Empty)
            {
                // Replacing each slash with '0' turns the dates into comparable integers:
                // "1402/05/10" becomes 1402005010 and "1402/06/01" becomes 1402006001. A from-date
                // larger than the to-date is rejected.
                string fromLastDate = txt_FromDate.Text.Replace('/', '0');
                string toLastDate = txt_ToDate.Text.Replace('/', '0');
                if (Convert.ToInt32(fromLastDate) > Convert.ToInt32(toLastDate))
                {
                    CallSendError("تاريخ وارد شده معتبر نيست");
                    return;
                }
                else
                {
                    // The HSDate is built from the two-digit year in characters 2-3, the month in
                    // 5-6 and the day in 8-9. For "1402/05/10" that is (2, 5, 10). .Miladi.Date
                    // gives a DateTime with no time part.
                    fromDate = new TELVEVIO.DATA.Types.HSDate(Convert.ToInt32(txt_FromDate.Text.Substring(2, 2))
                                    , Convert.ToInt32(txt_FromDate.Text.Substring(5, 2))
                                    , Convert.ToInt32(txt_FromDate.Text.Substring(8, 2)), true).Miladi.Date;
                    toDateValue = new TELVEVIO.DATA.Types.HSDate(Convert.ToInt32(txt_ToDate.Text.Substring(2, 2))
                                    , Convert.ToInt32(txt_ToDate.Text.Substring(5, 2))
                                    , Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)), true).Miladi.Date;
                }
            }
            else
            {
                fromDate = fromdate();
                toDateValue = toDate(fromDate);
            }

            try
            {
                StartWaitForm();
                // Uses the first entry from LoadValidDateForDelete, or null when the list is
                // empty. The later check requires the chosen range to equal that entry's FromDate
                // and ToDate exactly.
                RATES.BL.RP.CHConflict ch = CHConflict.LoadValidDateForDelete(SelectedT1().T3Id, SelectedT1().Id, (byte)GetDateType(), ActiceYears.ActiveYear).Count > 0 ? CHConflict.LoadValidDateForDelete(SelectedT1().T3Id, SelectedT1().Id, (byte)GetDateType(), ActiceYears.ActiveYear)[0] : null;
                if (ch != null)
                {
                    if (fromDate != ch.FromDate || toDateValue != ch.ToDate)
                        throw new Exception("امکان حذف صورت مغايرت در بازه زماني انتخابي وجود ندارد");
                    // Because of short-circuit evaluation, DeleteData runs only after the user
                    // confirms. The grid data is reloaded and the deletion is announced only when
                    // DeleteData returns true.
                    if (CallQuesstion("با انجام اين عمليات اطلاعات مربوط به آخرين فايل بانكي حذف و عطف هاي مربوط به دفاتر نيز به وضعيت موجود در صورت مغايرت قبلي باز مي گردند.آيا ادامه مي دهيد؟")
                        && CHConflict.DeleteData(SelectedT1().T3Id, SelectedT1().Id, fromDate, toDateValue, (byte)GetDateType(), ActiceYears.ActiveYear))
                    {
                        LoadDocData();
                        CallObjectDeleted();
                    }
                }
                else
                    throw new Exception("موردي جهت حذف وجود ندارد");

                StopWaitForm();
            }
            catch (Exception exp)
            {
                // Any failure, including the two thrown messages above, is logged when allowed,
                // closes the wait form and is shown to the user instead of being rethrown.
                if (BL.LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)BL.Enums.LogOperationType.Error))
                {
                    string ss = "پنجره تهيه صورت مغايرت:" + exp.Message;
                    string x = BL.LogSetting.GetXMLFromObject(ss);
                    BL.LogSetting.SaveLog(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)BL.Enums.LogOperationType.Error, x, BL.Helper.BELDEVAN.Client.LogedUser.Id, BL.Helper.BELDEVAN.Client.LogedUser.T3Id, ss);
                }

                StopWaitForm();
                CallSendError(exp.Message);

            }
            }
            /// <summary>
            /// Acts only on a complete ten-character date such as "1402/05/10" in the client's
            /// current year. The month picks the same index in txtMonth, so month 5 selects index
            /// 5.
            /// </summary>
            private void txt_ToDate_TextChanged(object sender, EventArgs e)
            {

            if (txt_ToDate.Text.Length != 10) return;
                try
                {
                    if (txt_ToDate.Text != string.Empty)
                    {
                        if (Convert.ToInt32(txt_ToDate.Text.Substring(0, 4)) != BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
                            return;
                        int indexMonth = Convert.ToInt32(txt_ToDate.Text.Substring(5, 2));
                        txtMonth.SelectedIndex = indexMonth;
                        DateTime date = new TELVEVIO.DATA.Types.HSDate(Convert.ToInt32(txt_ToDate.Text.Substring(2, 2))
                                    , Convert.ToInt32(txt_ToDate.Text.Substring(5, 2))
                                    , Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)), true).Miladi.Date;

                        // All four buttons are enabled only when LoadCanEditConflict returns 1,
                        // and btnBankLoad is enabled only when isFirstTime is false. Any other
                        // result disables all four buttons.
                        if (CHConflict.LoadCanEditConflict(SelectedT1().T3Id, SelectedT1().Id, (byte)GetDateType(), ActiceYears.ActiveYear, date) == 1)
                        {
                            if (!isFirstTime)
                                btnBankLoad.Enabled = true;
                            btnCalcData.Enabled = true;
                            btnSave.Enabled = true;
                            btnPrint.Enabled = true;
                        }
                        else
                        {
                            btnBankLoad.Enabled = false;
                            btnCalcData.Enabled = false;
                            btnSave.Enabled = false;
                            btnPrint.Enabled = false;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            #region Excel
            /// <summary>
            /// Exports the document grid through the shared ExcelOuput helper, passing the button
            /// and true.
            /// </summary>
            private void btnExcelDoc_Click(object sender, EventArgs e)
            {
                ExcelOuput<RATES.BL.RP.CHConflict>(grvDocs, btnExcelDoc, true);
            }
            /// <summary>
            /// Does the same as the document export, for the bank grid.
            /// </summary>
            private void benExcelBank_Click(object sender, EventArgs e)
            {
                ExcelOuput<RATES.BL.RP.CHConflict>(grvBank, benExcelBank, true);
            }
            #endregion
            #region Print
            /// <summary>
            /// Each call gets a link for grdDocs and attaches the page-paint and header handlers
            /// before the preview opens. The wait form is closed before the preview is shown.
            /// </summary>
            private void PrintDocs()
            {
                StartWaitForm();
                try
                {
                    UI.ACC.Helper.PrintingSystemLink link = UI.ACC.Helper.GetLink(components, grdDocs);
                    link.printingSystem.AfterPagePaint += new DevExpress.XtraPrinting.PagePaintEventHandler(ps_AfterPagePaint);
                    link.printableComponentLink.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(printableComponentLink_CreateReportHeaderAreaForDocs);
                    StopWaitForm();
                    link.printableComponentLink.ShowRibbonPreview(LookAndFeel);
                }
                catch (Exception exception)
                {
                    StopWaitForm();
                    CallSendError(exception);
                }
            }
            /// <summary>
            /// The header date is the current HSDate when its YY equals the client year. Otherwise
            /// it is one hour before the first day of the following year, so client year 1401 uses
            /// the last hour of 1401. The title falls back to an empty string when LogedUserT3 is
            /// null.
            /// </summary>
            void printableComponentLink_CreateReportHeaderAreaForDocs(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
            {
                try
                {
                    List<RATES.BL.RP.CHConflict> lst = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<RATES.BL.RP.CHConflict>(grvDocs);
                    TELVEVIO.DATA.Types.HSDate currentDate;
                    if (TELVEVIO.DATA.Types.HSDate.Now.YY == RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear)
                        currentDate = TELVEVIO.DATA.Types.HSDate.Now;
                    else
                        currentDate = new TELVEVIO.DATA.Types.HSDate(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char + 1, 1, 1, true).AddHours(-1);

                    UI.ACC.Helper.CreateReportHeaderArea(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3 == null ? "" : RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name, " مغايرت بانکی،ثبت شده در دفاتر " + (string)currentDate, sender, e);
                }
                catch (Exception exception)
                {
                    CallSendError(exception);
                }
            }
            /// <summary>
            /// Works the same as PrintDocs, but for grdBank with the bank header handler.
            /// </summary>
            private void PrintBank()
            {
                StartWaitForm();
                try
                {
                    UI.ACC.Helper.PrintingSystemLink link = UI.ACC.Helper.GetLink(components, grdBank);
                    link.printingSystem.AfterPagePaint += new DevExpress.XtraPrinting.PagePaintEventHandler(ps_AfterPagePaint);
                    link.printableComponentLink.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(printableComponentLink_CreateReportHeaderAreaForBank);
                    StopWaitForm();
                    link.printableComponentLink.ShowRibbonPreview(LookAndFeel);
                }
                catch (Exception exception)
                {
                    StopWaitForm();
                    CallSendError(exception);
                }
            }
            /// <summary>
            /// Uses the same date rule as the document header, with the bank statement title.
            /// </summary>
            void printableComponentLink_CreateReportHeaderAreaForBank(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
            {
                try
                {
                    List<RATES.BL.RP.CHConflict> lst = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<RATES.BL.RP.CHConflict>(grvBank);
                    TELVEVIO.DATA.Types.HSDate currentDate;
                    if (TELVEVIO.DATA.Types.HSDate.Now.YY == RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear)
                        currentDate = TELVEVIO.DATA.Types.HSDate.Now;
                    else
                        currentDate = new TELVEVIO.DATA.Types.HSDate(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char + 1, 1, 1, true).AddHours(-1);

                    UI.ACC.Helper.CreateReportHeaderArea(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3 == null ? "" : RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name, " مغايرت بانکی، صورت حساب بانک " + (string)currentDate, sender, e);
                }
                catch (Exception exception)
                {
                    CallSendError(exception);
                }
            }
            /// <summary>
            /// Page painting is handed to UI.ACC.Helper.AfterPagePaint. Errors are reported to the
            /// user rather than thrown out of the printing event.
            /// </summary>
            void ps_AfterPagePaint(object sender, DevExpress.XtraPrinting.PagePaintEventArgs e)
            {
                try
                {
                    UI.ACC.Helper.AfterPagePaint(sender, e);
                }
                catch (Exception exception)
                {
                    CallSendError(exception);
                }
            }
            #endregion

            /// <summary>
            /// The designer's components are disposed only when called with disposing true, and the
            /// base class is disposed after them.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
    }
}
