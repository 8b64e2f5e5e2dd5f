/*
 * Takes the T1 given to the constructor and a date range the user types in, loads two lists of
 * CHConflict rows for it (one from documents, one from the bank side), shows them in two grids,
 * and prints a summary report. btnShow_Click checks the dates, converts them into fromdat and
 * todate, asks GetDateType which date basis to filter on, loads both lists and binds them to the
 * grids. btnPrint_Click calls GetPreviewData, which reads only MasterDocData and MasterBankData.
 * The report therefore reflects the last Show, and it has no rows if Show has not yet loaded any.
 * The Leave handlers blank out any date whose first four characters differ from the client year.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL;
using RATES.BL.Acc;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.RP;
using RATES.UI.RP.RPTDesign;
using RATES.BL.Helper;

namespace RATES.UI.RP.Forms
{
    public partial class frmCheckConflictHistory : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Backing field for T1. Its Id is the key for both history loads and for the bank account
        /// lookup in the report header.
        /// </summary>
        private T1 t1;
        /// <summary>
        /// Set only by btnShow_Click after validation. The value is kept between clicks.
        /// </summary>
        private DateTime fromdat;
        private DateTime todate;
        public T1 T1
        {
            get { return t1; }
            set { t1 = value; }
        }

        /// <summary>
        /// Filled by btnShow_Click and read by GetPreviewData. The same list instances are bound to
        /// the grids, so the grids and the printed totals come from the same rows.
        /// </summary>
        List<CHConflict> MasterDocData = new List<CHConflict>();
        List<CHConflict> MasterBankData = new List<CHConflict>();

        public frmCheckConflictHistory(RATES.BL.Acc.T1 _t1)
        {
            // T1 is assigned before InitializeComponent, so T1 already holds the constructor's
            // value by the time any handler runs.
            T1 = _t1;
            InitializeComponent();
        }

        private void frmCheckConflictHistory_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close so a caller using ShowDialog gets Cancel as the result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Builds a single CHConflictReport. Header fields come from the logged-in user, the server
        /// date, the raw date texts and the bank account of T1. Totals are summed by Code from the
        /// two loaded lists. The report is wrapped in a DocCollection that carries the default
        /// print options. On any exception it logs the error, shows a message and returns an empty
        /// DocCollection instead of throwing.
        /// </summary>
        public DocCollection GetPreviewData()
        {

            try
            {
                // Slots 0–5 hold per-Code sums for document rows and slots 6–14 hold per-Code sums
                // for bank rows. Slot 15 is the running document-side total and slot 16 is the
                // running bank-side total.
                double[] doublesums = new double[17];
                CHConflictReport searchReport = new CHConflictReport();
                searchReport.T3Name = BELDEVAN.Client.LogedUserT3.GetT3Title();
                searchReport.Date = BELDEVAN.APSServerDate.ToString();

                searchReport.FromDate = txt_FromDate.Text;
                searchReport.ToDate = txt_ToDate.Text;

                // Null string fields on the account are replaced with empty strings. If no account
                // is returned, the AccountNo, BankName, Branch and AccountType fields are left
                // unset.
                var bankAccount = BankAccounts.LoadBankAccountsData(T1.Id);
                if (bankAccount != null)
                {
                    searchReport.AccountNo = bankAccount.AccountNo != null ? bankAccount.AccountNo : "";
                    searchReport.BankName = bankAccount.BankName != null ? bankAccount.BankName : "" ;
                    searchReport.Branch = bankAccount.Branch != null ? bankAccount.Branch : "";

                    // Only these four AccountType values are mapped to a label. Any other value
                    // leaves AccountType unset.
                    switch (bankAccount.AccountType)
                    {
                        case (int)BankAccounts.AccountTypes.Current:
                            searchReport.AccountType = "جاري";
                            break;
                        case (int)BankAccounts.AccountTypes.Saving:
                            searchReport.AccountType = "پس انداز";
                            break;
                        case (int)BankAccounts.AccountTypes.NoCheck:
                            searchReport.AccountType = "غيرقابل برداشت";
                            break;
                        case (int)BankAccounts.AccountTypes.Sarmayeh:
                            searchReport.AccountType = "سپرده";
                            break;
                    }
                }



                // Codes 111, 113 and 190 add to slot 15 and code 290 subtracts from it. Code 310
                // adds to slot 16 and code 410 subtracts from it. Rows with any other Code are
                // ignored. For example, a 111 row of 500 and a 290 row of 200 give slot 0 = 500,
                // slot 3 = 200 and slot 15 = 300.
                foreach (CHConflict item in MasterDocData)
                {
                    if (item.Code == 111)
                    {
                        doublesums[0] += item.Value;
                        doublesums[15] += item.Value;
                    }
                    else if (item.Code == 113)
                    {
                        doublesums[1] += item.Value;
                        doublesums[15] += item.Value;
                    }
                    else if (item.Code == 190)
                    {
                        doublesums[2] += item.Value;
                        doublesums[15] += item.Value;
                    }
                    else if (item.Code == 290)
                    {
                        doublesums[3] += item.Value;
                        doublesums[15] -= item.Value;
                    }
                    else if (item.Code == 310)
                    {
                        doublesums[4] += item.Value;
                        doublesums[16] += item.Value;
                    }
                    else if (item.Code == 410)
                    {
                        doublesums[5] += item.Value;
                        doublesums[16] -= item.Value;
                    }

                }

                foreach (CHConflict item in MasterBankData)
                {

                    // Bank codes 110, 112, 114 and 115 add to slot 15, while 210, 211 and 212
                    // subtract from it. Code 390 adds to slot 16 and 490 subtracts from it. Other
                    // codes are ignored.
                    switch (item.Code)
                    {
                        case 110:
                            doublesums[6] += item.Value;
                            doublesums[15] += item.Value;
                            break;
                        case 112:
                            doublesums[7] += item.Value;
                            doublesums[15] += item.Value;
                            break;
                        case 114:
                            doublesums[8] += item.Value;
                            doublesums[15] += item.Value;
                            break;
                        case 115:
                            doublesums[9] += item.Value;
                            doublesums[15] += item.Value;
                            break;
                        case 210:
                            doublesums[10] += item.Value;
                            doublesums[15] -= item.Value;
                            break;
                        case 211:
                            doublesums[11] += item.Value;
                            doublesums[15] -= item.Value;
                            break;
                        case 212:
                            doublesums[12] += item.Value;
                            doublesums[15] -= item.Value;
                            break;
                        case 390:
                            doublesums[13] += item.Value;
                            doublesums[16] += item.Value;
                            break;
                        case 490:
                            doublesums[14] += item.Value;
                            doublesums[16] -= item.Value;
                            break;

                    }
                }



                // The opening document balance is taken only from the first row's DocInventory,
                // and it is 0 when the list is empty. Continuing the example above, a DocInventory
                // of 1000 raises slot 15 from 300 to 1300.
                long sumDoc = MasterDocData.Count > 0 ? (MasterDocData[0].DocInventory != 0 ? MasterDocData[0].DocInventory : 0 ): 0;
                doublesums[15] += sumDoc != 0 ? sumDoc : 0;
                // The bank-side total likewise starts from the first bank row's BankInventory,
                // with 0 used when there are no bank rows.
                doublesums[16] += MasterBankData.Count > 0 ? (MasterBankData[0].BankInventory != 0 ? MasterBankData[0].BankInventory : 0 ) : 0; 


                searchReport.Sum111 = string.Format("{0:#,###0}", doublesums[0]);
                searchReport.Sum113 = string.Format("{0:#,###0}", doublesums[1]);
                searchReport.Sum190 = string.Format("{0:#,###0}", doublesums[2]);
                // Sums of codes that are subtracted from a total are shown in parentheses when
                // nonzero. For example, 200 becomes "(200)", while 0 stays "0" because of the
                // trailing 0 in the pattern.
                searchReport.Sum290 = doublesums[3] != 0 ? "(" + string.Format("{0:#,###0}", doublesums[3]) + ")" : string.Format("{0:#,###0}", doublesums[3]);
                searchReport.Sum310 = string.Format("{0:#,###0}", doublesums[4]);
                searchReport.Sum410 = doublesums[5] != 0 ? "(" + string.Format("{0:#,###0}", doublesums[5]) + ")" : string.Format("{0:#,###0}", doublesums[5]);

                searchReport.Sum110 = string.Format("{0:#,###0}", doublesums[6]);
                searchReport.Sum112 = string.Format("{0:#,###0}", doublesums[7]);
                searchReport.Sum114 = string.Format("{0:#,###0}", doublesums[8]);
                searchReport.Sum115 = string.Format("{0:#,###0}", doublesums[9]);
                searchReport.Sum210 = doublesums[10] != 0 ? "(" + string.Format("{0:#,###0}", doublesums[10]) + ")" : string.Format("{0:#,###0}", doublesums[10]);
                searchReport.Sum211 = doublesums[11] != 0 ? "(" + string.Format("{0:#,###0}", doublesums[11]) + ")" : string.Format("{0:#,###0}", doublesums[11]);
                searchReport.Sum212 = doublesums[12] != 0 ? "(" + string.Format("{0:#,###0}", doublesums[12]) + ")" : string.Format("{0:#,###0}", doublesums[12]);

                searchReport.Sum390 = string.Format("{0:#,###0}", doublesums[13]);
                searchReport.Sum490 = doublesums[14] != 0 ? "(" + string.Format("{0:#,###0}", doublesums[14]) + ")" : string.Format("{0:#,###0}", doublesums[14]);

                // A negative total is negated and shown in parentheses. For example, -1300 is
                // formatted as "(1,300)".
                searchReport.SumAllDoc = doublesums[15] < 0 ? "(" + string.Format("{0:#,###0}", doublesums[15] * (-1)) + ")" : string.Format("{0:#,###0}", doublesums[15]);
                searchReport.SumAllBank = doublesums[16] < 0 ? "(" + string.Format("{0:#,###0}", doublesums[16] * (-1)) + ")" : string.Format("{0:#,###0}", doublesums[16]);

                // Under the all-# pattern a zero balance formats as an empty string, and the same
                // is true of SumDoc below. Without bank rows SumBank is also empty.
                searchReport.SumBank = MasterBankData.Count > 0 ? MasterBankData[0].BankInventory.ToString("###,###,###") : string.Empty;
                searchReport.SumDoc = sumDoc >= 0 ? sumDoc.ToString("###,###,###") : "(" + Math.Abs(sumDoc).ToString("###,###,###") + ")";





                // The layout and ownership settings are copied from a fresh DocPrintOptions, so
                // the report uses the default print options.
                DocPrintOptions dop = new DocPrintOptions();
                DocCollection docCollection = new DocCollection();
                docCollection.FormOwner = dop.FormOwner;
                docCollection.DU_LandScape = dop.DU_LandScape;
                docCollection.DU_ZoomToPageWith = dop.DU_ZoomToPageWith;
                docCollection.DU_FitTo1PageWith = dop.DU_FitTo1PageWith;
                docCollection.DU_UseDesignUtils = dop.DU_UseDesignUtils;
                docCollection.Add(searchReport);
                return docCollection;


            }
            catch (Exception ex)
            {
                // The error is written to the log only when logging is enabled for this user's
                // T3Id, the client year and the Errors category.
                if (LogSetting.IsLoggable(BL.Helper.BELDEVAN.Client.LogedUser.T3Id, BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)BL.Enums.LogOperationType.Error))
                {
                    var myMessage = "تاریخچه صورت مغايرت:" + ex.Message;
                    var log = LogSetting.GetXMLFromObject(myMessage);
                    LogSetting.SaveLog(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)BL.Enums.LogOperationType.Error, log,
                              BL.Helper.BELDEVAN.Client.LogedUser.Id, BL.Helper.BELDEVAN.Client.LogedUser.T3Id, myMessage);
                }

                CallSendError("موردي براي چاپ وجود ندارد");
                return new DocCollection();
            }
        }

        /// <summary>
        /// The wait form is stopped on both the normal and the error path. After logging, the error
        /// is raised again as a new Exception that carries only the original message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {

                StartWaitForm();

                // GetPreviewData handles its own errors, so the exceptions that reach this catch
                // come from building or showing the preview.
                var ro = new CHKConflict(GetPreviewData());

                ro.ShowRibbonPreviewDialog();

                StopWaitForm();
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(BL.Helper.BELDEVAN.Client.LogedUser.T3Id, BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)BL.Enums.LogOperationType.Error))
                {
                    var myMessage = "تاریخچه صورت مغايرت:" + ex.Message;
                    var log = LogSetting.GetXMLFromObject(myMessage);
                    LogSetting.SaveLog(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)BL.Enums.LogOperationType.Error, log,
                              BL.Helper.BELDEVAN.Client.LogedUser.Id, BL.Helper.BELDEVAN.Client.LogedUser.T3Id, myMessage);
                }

                StopWaitForm();
                throw new Exception(ex.Message);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Both lists are replaced before the dates are checked. After a rejected Show,
                // GetPreviewData therefore sees no rows, while the grids keep whatever they were
                // last bound to.
                MasterDocData = new List<CHConflict>();
                MasterBankData = new List<CHConflict>();

                // Both dates are required. If either is empty, the method reports an error and
                // loads nothing.
                if (txt_FromDate.Text == string.Empty || txt_ToDate.Text == string.Empty)
                {
                    CallSendError("تاريخ وارد نشده است");
                    return;
                }
                if (txt_FromDate.Text != string.Empty && txt_ToDate.Text != string.Empty )
                {
                    string dtt, dtf;
                    dtf = txt_FromDate.Text.Replace('/', '0');
                    dtt = txt_ToDate.Text.Replace('/', '0');
                    if (Convert.ToInt32(dtf) > Convert.ToInt32(dtt))
                    {
                        CallSendError("تاريخ وارد شده معتبر نيست");
                        return;
                    }
                    // The date parts are taken by position from the masked text. For "1402/05/17"
                    // this gives 02, 05 and 17, and only the date part of the resulting Miladi
                    // value is kept.
                    fromdat = new HSDate(Convert.ToInt32(txt_FromDate.Text.Substring(2, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(5, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(8, 2))).Miladi.Date;
                    todate = new HSDate(Convert.ToInt32(txt_ToDate.Text.Substring(2, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(5, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(8, 2))).Miladi.Date;
                }

                base.StartWaitForm();
                // Both loads use the same user T3Id, account, range, date basis and client year,
                // so the two grids cover the same period.
                MasterDocData = CHConflict.LoadDocCHConflictHistory(BELDEVAN.Client.LogedUserT3Id, T1.Id, fromdat, todate, (byte)GetDateType(), BELDEVAN.Client.CurrenClientYear);
                MasterBankData = CHConflict.LoadBankCHConflictHistory(BELDEVAN.Client.LogedUserT3Id, T1.Id, fromdat, todate, (byte)GetDateType(), BELDEVAN.Client.CurrenClientYear);


                grdDocs.DataSource = MasterDocData;
                grdBank.DataSource = MasterBankData;

                // Calling RefreshData makes the views redraw from the new lists straight away.
                grvDocs.RefreshData();
                grvBank.RefreshData();


                base.StopWaitForm();
            }
            catch (Exception ex)
            {
                // A conversion error whose message contains this text is reported as an invalid
                // date. Any other exception is shown with its own message. In both cases the wait
                // form is stopped.
                if (ex.Message.Contains("Day must be between "))
                {
                    CallSendError("تاريخ وارد شده معتبر نيست");
                    base.StopWaitForm();
                    return;
                }
                else
                {
                    base.StopWaitForm();
                    CallSendError(ex.Message);
                }
                return;
            }
        }

        /// <summary>
        /// DocDate wins over UserDate when both are checked, and CheckDate is the fallback. The
        /// three check boxes share RadioGroupIndex 9, and chkDateTypeCheck starts checked.
        /// </summary>
        private CHConflict.DateType GetDateType()
        {

            if (chkDateTypeDocDate.Checked)
                return CHConflict.DateType.DocDate;

            else if (chkDateTypeUserDate.Checked)
                return CHConflict.DateType.UserDate;

            return CHConflict.DateType.CheckDate;
        }

        private void txt_FromDate_Leave(object sender, EventArgs e)
        {
            // The first four characters of the entered text, which is the year part of the mask,
            // must equal the current client year. Otherwise the field is cleared, so btnShow_Click
            // will reject the range as missing.
            if (txt_FromDate.Text != string.Empty && Convert.ToInt32(txt_FromDate.Text.Substring(0, 4)) != BELDEVAN.Client.CurrenClientYear4Char)
            {
                CallSendError("تاريخ وارد شده معتبر نيست");
                txt_FromDate.Text = string.Empty;

            }
        }

        private void txt_ToDate_Leave(object sender, EventArgs e)
        {
            // Applies the same year check to the end date. A mismatch clears the field, and Show
            // then refuses to run until a date is entered again.
            if (txt_ToDate.Text != string.Empty && Convert.ToInt32(txt_ToDate.Text.Substring(0, 4)) != BELDEVAN.Client.CurrenClientYear4Char)
            {
                CallSendError("تاريخ وارد شده معتبر نيست");
                txt_ToDate.Text = string.Empty;

            }
        }
    }
}
