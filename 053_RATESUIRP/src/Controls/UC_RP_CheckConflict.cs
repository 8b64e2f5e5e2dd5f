/*
 * Loads saved conflict rows and file rows for the selected bank and date range, then pairs
 * document rows with bank rows so that each pair found gets Code 1. Every other code found gets
 * its own tab. Three methods parse the two date boxes the same way: they check the order by
 * turning slashes into zeros and comparing the results as integers, then pass fixed-position year,
 * month and day digits to HSDate. LoadBankData either reloads saved rows through
 * LoadBankDataFromDB or reads a new bank file. It then rebuilds the code tabs from MasterDocData
 * and MasterBankData. CalcData runs the pairing with the options set by the check boxes, can first
 * merge document rows by key, and rebuilds the tabs; tabs 0–2 are always kept.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using static TELVEVIO.UI.Utils;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Enums;
using RATES.BL.RP;
using RATES.BL.RP.BankCoding;
using RATES.UI.ACC.RPT;
using RATES.UI.RP;
using RATES.UI.RP.BankCoding;
using TORRITRA.UI.Search;
using static RATES.BL.Helper.BELDEVAN;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

#endregion

namespace RATES.UI.RP.Controls
{
    /// <summary>
    ///   UC_RP_CheckConflict
    /// </summary>
    public partial class UC_RP_CheckConflict : BaseControl
    {
        #region Methods
        /// <summary>
        /// لودکردن اطلاعات از بانک
        /// </summary>
        public List<CHConflict> loadDataOfBank()
        {
            // The whole body sits in one try, so empty dates, a wrong date order and conversion
            // errors from Convert all end here. The exception object goes to CallSendError and the
            // result is null.
            try
            {
                // Both date boxes must hold text; if either is empty, an exception with a fixed
                // message is thrown and caught below.
                if (txt_FromDate.Text == string.Empty || txt_ToDate.Text == string.Empty)
                    throw new Exception("تاريخ وارد نشده است");
                DateTime startDate;
                DateTime todate;
                if (txt_FromDate.Text != string.Empty && txt_ToDate.Text != string.Empty)
                {
                    // Turning each slash into a zero keeps every digit in place, so the texts
                    // compare as numbers in date order. For example "1399/05/12" becomes
                    // 1399005012 and "1399/06/01" becomes 1399006001, so that range passes. Any
                    // other non-digit character makes Convert.ToInt32 throw.
                    string makiri = txt_FromDate.Text.Replace('/', '0');
                    string topRoss = txt_ToDate.Text.Replace('/', '0');
                    if (Convert.ToInt32(makiri) > Convert.ToInt32(topRoss))
                    {
                        throw new Exception("تاريخ وارد شده معتبر نيست");
                    }
                    // Only characters 2–3 are read for the year, so "1399/05/12" gives HSDate(99,
                    // 5, 12, true). The text needs two-digit month and day at fixed positions and
                    // at least ten characters, or Substring throws. Only the Date part of Miladi
                    // is kept, which drops any time of day.
                    startDate = new HSDate(Convert.ToInt32(txt_FromDate.Text.Substring(2, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(5, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(8, 2)), true).Miladi.Date;
                    todate = new HSDate(Convert.ToInt32(txt_ToDate.Text.Substring(2, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(5, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)), true).Miladi.Date;
                }
                else
                {
                    startDate = fromdate();
                    todate = toDate(startDate);
                }
                var List = new List<CHConflict>();
                // With chkOldYear unchecked, the result of one load with the seventh argument
                // false is returned as it is. When it is checked, the rows from the false and true
                // loads are added in that order to an empty list, and null or empty results are
                // skipped.
                if (!chkOldYear.Checked)
                {
                    // Every load passes the same bank T3Id and Id, date range, date type,
                    // chkOldMonth state and active year.
                    List = CHConflict.Load(SelectedT1().T3Id, SelectedT1().Id, startDate, todate, (byte)GetDateType(), chkOldMonth.Checked,false,ActiceYears.ActiveYear);
                }
                else
                {
                    var List2 = CHConflict.Load(SelectedT1().T3Id, SelectedT1().Id, startDate, todate, (byte)GetDateType(), chkOldMonth.Checked, false, ActiceYears.ActiveYear);
                    if(List2 != null && List2.Count>0)
                        List.AddRange(List2);
                    List2 = CHConflict.Load(SelectedT1().T3Id, SelectedT1().Id, startDate, todate, (byte)GetDateType(), chkOldMonth.Checked, true, ActiceYears.ActiveYear);
                    if (List2 != null && List2.Count > 0)
                        List.AddRange(List2);
                }
                return List;
            }
            catch (Exception ex)
            {
                CallSendError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the bank inventory amount for the same bank, range and date type, with the date
        /// boxes parsed exactly as in loadDataOfBank. On any failure it logs, shows the message and
        /// returns 0, which LoadBankData reads as "no inventory yet".
        /// </summary>
        public long loadInventoryOfBank()
        {
            try
            {
                if (txt_FromDate.Text == string.Empty || txt_ToDate.Text == string.Empty)
                    throw new Exception("تاريخ وارد نشده است");
                DateTime startDate;
                DateTime todate;
                if (txt_FromDate.Text != string.Empty && txt_ToDate.Text != string.Empty)
                {
                    string makiri = txt_FromDate.Text.Replace('/', '0');
                    string topRoss = txt_ToDate.Text.Replace('/', '0');
                    if (Convert.ToInt32(makiri) > Convert.ToInt32(topRoss))
                    {
                        throw new Exception("تاريخ وارد شده معتبر نيست");
                    }
                    startDate = new HSDate(Convert.ToInt32(txt_FromDate.Text.Substring(2, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(5, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(8, 2)), true).Miladi.Date;
                    todate = new HSDate(Convert.ToInt32(txt_ToDate.Text.Substring(2, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(5, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)), true).Miladi.Date;
                }
                else
                {
                    startDate = fromdate();
                    todate = toDate(startDate);
                }

                // Unlike loadDataOfBank, this call does not use chkOldYear or chkOldMonth.
                return (CHConflict.LoadBankInventory(SelectedT1().T3Id, SelectedT1().Id, startDate, todate, (byte)GetDateType()));

            }
            catch (Exception ex)
            {
                // A log entry is written only when LogSetting allows the Errors category for the
                // logged user's T3Id and the client year. The message gets a fixed window caption
                // in front, is turned into XML and is saved together with the plain text. The same
                // block is repeated in the catch blocks below.
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string exMessage = "پنجره تهيه صورت مغايرت:" + ex.Message;
                    string exMessageXML = LogSetting.GetXMLFromObject(exMessage);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, exMessageXML, Client.LogedUser.Id, Client.LogedUser.T3Id, exMessage);
                }
                // The message is shown whether or not it was logged. The returned 0 looks the same
                // as a real zero inventory to callers.
                CallSendError(ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// لودکردن اطلاعات بروزشده بانک
        /// </summary>
        private void LoadBankDataFromDB(bool setdata)
        {
            // Replaces the bank rows with saved rows: it clears MasterBankData and
            // CurrentBankData, then loads rows and inventory, filters out one marker row and adds
            // the rest. When setdata is true it switches to tab 1 before loading and then shows
            // the data for the selected tab's code.
            try
            {
                // A missing selection throws into the catch, which logs and shows the message; in
                // that case nothing has been cleared yet.
                if (SelectedT1() == null)
                {
                    throw new Exception("مجددا سعي کنيد");
                }
                // Because both lists are cleared first, a reload replaces the bank rows already
                // held instead of adding to them.
                MasterBankData().Clear();
                CurrentBankData().Clear();
                if (setdata)
                    tabCodes.SelectedTabPage = tabCodes.TabPages[1];
                List<CHConflict> FindCHConflicts = loadDataOfBank();
                // BankInvent is overwritten on every reload; a value of 0 lets LoadBankData take
                // the inventory from file rows later.
                BankInvent = loadInventoryOfBank();
                if (FindCHConflicts.Count > 0)
                {
                    FindCHConflicts.ForEach(delegate(CHConflict x)
                    {
                        // A row is skipped when it has YYMM 8801, Id, DId and T1Id all equal to
                        // -1, and every amount field equal to zero. Every other row is added to
                        // _masterBankData.
                        if (x.YYMM == 8801 && x.Id == -1 && x.DId == -1 && x.T1Id == -1 && x.Bed == 0 &&
                            x.Bes == 0 && x.Value == 0 && x.ValueBed == 0 && x.ValueBes == 0)
                        { }
                        else
                            _masterBankData.Add(x);
                    });
                    // The rows gathered in _masterBankData are also appended to
                    // MasterBankDataFROMDB.
                    MasterBankDataFROMDB().AddRange(_masterBankData);
                }

                // The flag is set to true even when the load returned no rows.
                masterBankDataIsValid = true;
                // AddTab stores each tab's code in its Tag. A selected tab with no Tag, or a Tag
                // that is not an int, gives code 0.
                if (setdata)
                    SetSelectedCodeData(tabCodes.SelectedTabPage != null && tabCodes.SelectedTabPage.Tag != null ? (tabCodes.SelectedTabPage.Tag as int?).GetValueOrDefault() : 0);
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string exMessage = "پنجره تهيه صورت مغايرت:" + ex.Message;
                    string exMessageXML = LogSetting.GetXMLFromObject(exMessage);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors",false, (byte)LogOperationType.Error, exMessageXML, Client.LogedUser.Id, Client.LogedUser.T3Id, exMessage);
                }
                CallSendError(ex.Message);
            }
        }
        /// <summary>
        /// لودکردن اطلاعات بانک
        /// </summary>
        private void LoadBankData()
        {
            // Tab 1 is selected before any check, so it stays selected even when the load stops
            // early.
            tabCodes.SelectedTabPage = tabCodes.TabPages[1];
            // This throw happens before the try below, so it reaches the caller without being
            // logged here.
            if (SelectedT1() == null)
            {
                throw new Exception("مجددا سعي کنيد");
            }

            // Unlike the load helpers, this method shows a message and returns on bad dates
            // instead of throwing. The parsing below uses the same digit positions and the same
            // slash-to-zero order test.
            if (txt_FromDate.Text == string.Empty || txt_ToDate.Text == string.Empty)
            {
                CallSendError("تاريخ وارد نشده است");
                return;
            }
            DateTime startDate;
            DateTime todate;
            if (txt_FromDate.Text != string.Empty && txt_ToDate.Text != string.Empty)
            {
                string makiri = txt_FromDate.Text.Replace('/', '0');
                string topRoss = txt_ToDate.Text.Replace('/', '0');
                if (Convert.ToInt32(makiri) > Convert.ToInt32(topRoss))
                {
                    CallSendError("تاريخ وارد شده معتبر نيست");
                    return;
                }
                startDate = new HSDate(Convert.ToInt32(txt_FromDate.Text.Substring(2, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(5, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(8, 2)), true).Miladi.Date;
                todate = new HSDate(Convert.ToInt32(txt_ToDate.Text.Substring(2, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(5, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)), true).Miladi.Date;
            }
            else
            {
                startDate = fromdate();
                todate = toDate(startDate);
            }


            List<BankCodingData> FindBankCodingRules = new List<BankCodingData>();
            try
            {
                // CheckDateValidation must accept this bank and range. Otherwise the overlap
                // message is thrown, logged and shown, and neither saved nor file data is loaded.
                if (CheckDateValidation(SelectedT1().Id, startDate, todate, SelectedT1().T3Id, (byte)GetDateType()))
                {
                    // flag becomes true only when a saved row has exactly the chosen start and end
                    // dates.
                    List<CHConflict> FindCHConflicts = loadDataOfBank();
                    bool flag = false;
                    foreach (CHConflict item in FindCHConflicts)
                    {
                        if (item.FromDate == startDate && item.ToDate == todate)
                        {
                            flag = true;
                            break;
                        }
                    }
                    // A new file is read when there are no saved rows or none of them matches the
                    // range exactly. When a saved row matches exactly, the saved rows are reloaded
                    // and the method returns without reading a file. Each call to loadDataOfBank
                    // queries the data again.
                    if (loadDataOfBank().Count==0 || !flag)
                    {
                        if (FindCHConflicts.Count > 0)
                        {
                            // Saved rows for an overlapping but different range are loaded first,
                            // so the check and prompt below take them into account.
                            LoadBankDataFromDB(true);
                        }
                        // The user is asked what to do with existing rows only if rows were read
                        // from a file before or saved rows exist.
                        if ((DataLoadedFromFile().Count > 0||loadDataOfBank().Count>0))
                        {
                            DialogResult ddr = EV_SendMessage(this, string.Format("پيش از اين اطلاعاتي (از فايل يا اطلاعات باز فايل های قبلي) خوانده شده‏است، آيا آن ها را ناديده مي‏گيريد؟{0} اگر مي‏خواهيد اطلاعات خوانده شده از فايل قبلي را ناديده بگيريد، بلي را فشار دهيد.{0}اگر مي خواهيد اطلاعات جديد به اطلاعات قبلي افزوده شود خير را فشار دهيد.", Environment.NewLine), MessageType.YesNo);

                            // Yes or OK reloads the document data and clears the file list and the
                            // master bank list, so the new file replaces them. No keeps them, so
                            // the new rows are appended. Any other answer ends the load before a
                            // file is read.
                            if (ddr == DialogResult.OK || ddr == DialogResult.Yes)
                            {
                                LoadDocData();
                                DataLoadedFromFile().Clear(); 
                                MasterBankData().Clear();
                            }
                            else if (ddr != DialogResult.No)
                                return;
                        }
                        // The bank file is read through the BankCoding helper, with
                        // TopLevelControl passed as its owner.
                        FindBankCodingRules = BankCoding.Helper.GetBanKFileData(TopLevelControl);
                    }
                    else
                    {
                        LoadBankDataFromDB(true);
                        return ;
                    }
                }
                else
                { 
                    throw new Exception("امکان ثبت صورت مغايرت در بازه زماني انتخابي به علت تداخل زمانی با صورت مغایرت‌های ذخیره شده قبلی وجود ندارد");
                }

                // A null result from the file reader becomes an empty list, so the conversion
                // below always gets a list.
                if (FindBankCodingRules == null)
                    FindBankCodingRules = new List<BankCodingData>();

                // The month value passed is ActiveYear * 100 plus the month combo's selected
                // index, cast to short. The bank Id and the parsed date range go along with the
                // file rows.
                List<CHConflict> chTmp = CHConflict.ConvertFromString(FindBankCodingRules, SelectedT1().Id, (short)(ActiceYears.ActiveYear * 100 + txtMonth.SelectedIndex), startDate, todate);
                
                if (chTmp.Count > 0)
                {
                    // An inventory of 0 from loadInventoryOfBank means none is stored yet, so the
                    // first converted row's BankInventory is used.
                    if (BankInvent == 0)
                    {
                        BankInvent = chTmp[0].BankInventory;
                    }
                    // One converted row with zero Bed and zero Bes counts as a file with no
                    // entries. The method returns before adding rows or rebuilding tabs.
                    if (chTmp[0].Bed == 0 && chTmp[0].Bes == 0&&chTmp.Count==1)
                    {
                        return;
                    }
                    // The converted rows are added both to the file list, which the next load
                    // checks, and to the master bank list, which CalcData pairs against.
                    DataLoadedFromFile().AddRange(chTmp);
                    MasterBankData().AddRange(chTmp);
                }
                
                #region Delete Previos

                // Tabs are removed from the end down to index 3, so the indices still to be
                // removed stay valid and tabs 0–2 are kept. DoEvents lets the tab control repaint
                // between removals.
                for (int tabIndex = tabCodes.TabPages.Count - 1; tabIndex >= 3; tabIndex--)
                {
                    tabCodes.TabPages.RemoveAt(tabIndex);
                    Application.DoEvents();
                }
                #endregion

                // Codes 255, 0 and 1 are added first, so rows with those codes never get their own
                // tab. Each other distinct code gets one tab, document rows first and then bank
                // rows, in the order they first appear.
                List<int> CodeList = new List<int>();
                CodeList.Add(255);
                CodeList.Add(0);
                CodeList.Add(1);
                foreach (CHConflict item in MasterDocData())
                {
                    if (!CodeList.Contains(item.Code))
                    {
                        CodeList.Add(item.Code);
                        AddTab(item.Code);
                    }
                }

                foreach (CHConflict item in MasterBankData())
                {
                    if (!CodeList.Contains(item.Code))
                    {
                        CodeList.Add(item.Code);
                        AddTab(item.Code);
                    }
                }
                // The start of this method and every AddTab call select tab 1, so this usually
                // refreshes the grids for code 0.
                if (tabCodes.SelectedTabPage == tabCodes.TabPages[1])
                    SetSelectedCodeData(0);
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string exMessage = "پنجره تهيه صورت مغايرت:" + ex.Message;
                    string exMessageXML = LogSetting.GetXMLFromObject(exMessage);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char,"Errors", false, (byte)LogOperationType.Error, exMessageXML, Client.LogedUser.Id, Client.LogedUser.T3Id, exMessage);
                }
                CallSendError(ex.Message);
            }
        }
        /// <summary>
        /// اضافه کردن يک عطف جديد
        /// </summary>
        private void AddTab(int atf)
        {
            // Builds a tab the same size as tab 0, named "tab_" plus the code, with the code in
            // Tag and in its caption. Tab 1 is selected again after each add, so a run of calls
            // ends on tab 1. This method does not check for an existing tab; callers use their
            // CodeList so each code is added only once.
            var p = new XtraTabPage();
            var size = tabCodes.TabPages[0].Size;
            p.Name = "tab_" + atf.ToString();
            p.Size = new Size(size.Width, size.Height);
            p.Tag = atf;
            p.Text = "عطف " + atf.ToString();
            tabCodes.TabPages.Add(p);
            tabCodes.SelectedTabPage = tabCodes.TabPages[1];
            Application.DoEvents();
        }
        /// <summary>
        /// مقابله اطلاعات فايل با اطلاعات بانک و تعيين عطف ها
        /// </summary>
        private void CalcData()
        {
            #region Check bank is loaded
            // Pairs document rows with bank rows using the checked options, gives each pair Code
            // 1, removes them from the current grid lists and adds a tab for each other code seen.
            // A missing bank selection throws out of the method uncaught. An empty date box
            // returns without a message.
            if (SelectedT1() == null)
            {
                throw new Exception("مجددا سعي کنيد");
            }
            #region Check date

            if (txt_FromDate.Text == string.Empty || txt_ToDate.Text == string.Empty)
            {
                return;
            }



            #endregion

            #endregion
            // The year is the first four characters of the start date, so "1399/05/12" gives 1399.
            // Processing goes on only if activeYears contains that year with neither Final nor
            // FinalByUser set.
            int firstYear = Convert.ToInt32(txt_FromDate.Text.Substring(0, 4));
            bool haveActivyear = false;
            foreach (var year in activeYears)
            {
                if (year.Year_YYYY == firstYear && year.FinalByUser == false && year.Final == false)
                {
                    haveActivyear = true;
                }
            }
            if (!haveActivyear)
            {
                CallSendError(" بدليل نهايي شدن سال مالي " + firstYear.ToString() + " امکان پردازش وجود ندارد ");
                return;
            }
            // When started from tab 2, at least one current document row must have a Code other
            // than 1. Otherwise a message is shown and the method returns.
            int currentTab = tabCodes.SelectedTabPageIndex;

            if (currentTab == 2)
            {
                bool haveItem = false;
                foreach (CHConflict docDataRow in CurrentDocData())
                {
                    if (docDataRow.Code != 1)
                    {
                        haveItem = true;
                    }
                }

                if (!haveItem)
                {
                    CallSendError("اطلاعاتی جهت پردازش وجود ندارد،پردازش کلی اطلاعات در عطف صفر انجام پذیر است ");
                    return;
                }

            }
            // dotabChage stays false while rows and tabs change and is set back in finally. The
            // selected document and bank rows are cleared before the row codes change.
            tabCodes.SelectedTabPage = tabCodes.TabPages[1];
            dotabChage = false;
            _selectedDocRow = null;
            _selectedBankRow = null;

            try
            {
                #region Do Process

                // The options are read once here. ByNo limits pairing by row code, ByValue
                // compares amounts, ByDate compares one of three date kinds and ByDocNo compares
                // numbers. The three merge flags control how document rows are grouped and marked.
                bool ByNo = chkCode.Checked;
                bool ByValue = chkValue.Checked;
                bool ByDate = chkDate.Checked;
                bool ByDocNo = chkNo.Checked;
                bool MergeRows = chkMergeRows.Checked;
                bool MergeRowsCheque = chkMergeRowsCheck.Checked;
                bool MergeRowsBank = chkMergeRowsDoc.Checked;


                #region Delete Previos

                for (int tabIndex = tabCodes.TabPages.Count - 1; tabIndex >= 3; tabIndex--)
                {
                    tabCodes.TabPages.RemoveAt(tabIndex);
                    Application.DoEvents();
                }
                #endregion
                tabCodes.SelectedTabPage = tabCodes.TabPages[1];

                List<int> CodeList = new List<int>();
                CodeList.Add(255);
                CodeList.Add(0);
                CodeList.Add(1);

                // currentBankData is a working copy. Bank rows that are matched or already given a
                // tab are removed from it, so later document rows do not scan them. MasterBankData
                // keeps all its rows.
                var currentBankData = new List<CHConflict>();
                CHConflict itemRemoved = null;

                currentBankData.AddRange(MasterBankData());

                var masterDocData = new List<CHConflict>();

                // With any merge flag, document rows are grouped by a key. The key is the trimmed
                // number, plus the Code when ByNo is set, plus the chosen date text, plus IsDebit
                // unless MergeRows is set. The first row with a key stands for its group; it holds
                // the later rows in _TmpListForMerge and their signed total in
                // _ValueForMergedItems.
                if (MergeRows || MergeRowsBank || MergeRowsCheque)
                {
                    var dicMerge = new Dictionary<string, CHConflict>();

                    foreach (CHConflict docDataRow in MasterDocData())
                    {
                        docDataRow._IsMergeMode = MergeRows || MergeRowsBank || MergeRowsCheque;
                        // The row's own CH_D_No is changed: " 00123" becomes "123", so "0123" and
                        // "123" fall in the same group.
                        docDataRow.CH_D_No = docDataRow.CH_D_No.Trim().TrimStart(new[] { '0' });
                        CHConflict tmpitem = null;
                        var strdate = "";
                        // Only one date kind is used, checked in this order: check date, user
                        // date, document date. Without ByDate, or with none of them checked,
                        // strdate stays empty and the key ignores the date.
                        if (ByDate && chkDateTypeCheck.Checked)
                        {
                            strdate = docDataRow.Date.ToString().Trim();
                        }
                        else if (ByDate && chkDateTypeUserDate.Checked)
                        {
                            strdate = docDataRow.UserDate.ToString().Trim();
                        }
                        else if (ByDate && chkDateTypeDocDate.Checked)
                        {
                            strdate = docDataRow.DocDate.ToString().Trim();
                        }
                        if (ByNo)
                        {
                            if (MergeRows)
                            {
                                // For example, with ByNo set, two rows with number "123", Code 0,
                                // the same date and ValueNotAbs 500 and -200 share one key. The
                                // first row stays, the second joins its list, and the total
                                // becomes 300.
                                if (dicMerge.TryGetValue(docDataRow.CH_D_No + "/" + docDataRow.Code + "/" + strdate, out tmpitem))
                                {
                                    tmpitem._TmpListForMerge.Add(docDataRow);
                                    tmpitem._ValueForMergedItems += docDataRow.ValueNotAbs;
                                }
                                else
                                {
                                    dicMerge.Add(docDataRow.CH_D_No + "/" + docDataRow.Code + "/" + strdate, docDataRow);
                                    docDataRow._ValueForMergedItems = docDataRow.ValueNotAbs;
                                    docDataRow._TmpListForMerge = new List<CHConflict>();
                                }
                            }
                            else
                            {
                                // Adding IsDebit to the key keeps debit and credit rows with the
                                // same number in separate groups.
                                if (dicMerge.TryGetValue(docDataRow.CH_D_No + "/" + docDataRow.Code + "/" + strdate + "/" + docDataRow.IsDebit.ToString(), out tmpitem))
                                {
                                    tmpitem._TmpListForMerge.Add(docDataRow);
                                    tmpitem._ValueForMergedItems += docDataRow.ValueNotAbs;
                                }
                                else
                                {
                                    dicMerge.Add(docDataRow.CH_D_No + "/" + docDataRow.Code + "/" + strdate + "/" + docDataRow.IsDebit.ToString(), docDataRow);
                                    docDataRow._ValueForMergedItems = docDataRow.ValueNotAbs;
                                    docDataRow._TmpListForMerge = new List<CHConflict>();
                                }
                            }
                        }
                        else
                        {
                            if (MergeRows)
                            {
                                if (dicMerge.TryGetValue(docDataRow.CH_D_No + "/" + strdate, out tmpitem))
                                {
                                    tmpitem._TmpListForMerge.Add(docDataRow);
                                    tmpitem._ValueForMergedItems += docDataRow.ValueNotAbs;
                                }
                                else
                                {
                                    dicMerge.Add(docDataRow.CH_D_No + "/" + strdate, docDataRow);
                                    docDataRow._ValueForMergedItems = docDataRow.ValueNotAbs;
                                    docDataRow._TmpListForMerge = new List<CHConflict>();
                                }
                            }
                            else
                            {
                                if (dicMerge.TryGetValue(docDataRow.CH_D_No + "/" + strdate + "/" + docDataRow.IsDebit.ToString(), out tmpitem))
                                {
                                    tmpitem._TmpListForMerge.Add(docDataRow);
                                    tmpitem._ValueForMergedItems += docDataRow.ValueNotAbs;
                                }
                                else
                                {
                                    dicMerge.Add(docDataRow.CH_D_No + "/" + strdate + "/" + docDataRow.IsDebit.ToString(), docDataRow);
                                    docDataRow._ValueForMergedItems = docDataRow.ValueNotAbs;
                                    docDataRow._TmpListForMerge = new List<CHConflict>();
                                }
                            }
                        }
                    }
                    // Only the first row of each group goes on to the pairing loop. The merged
                    // rows are reached through that row's _TmpListForMerge.
                    masterDocData.AddRange(dicMerge.Values);
                }
                else
                {
                    // Without merging, masterDocData is the same list that MasterDocData returns,
                    // not a copy.
                    masterDocData = MasterDocData();
                }
                var otherFindCHConflict = new List<CHConflict>(); 
                {
                    foreach (CHConflict docDataRow in masterDocData)
                    {
                        docDataRow._IsMergeMode = MergeRows || MergeRowsBank || MergeRowsCheque;

                        try
                        {
                            // The bank row matched or given a tab for the previous document row is
                            // removed from the working copy before the next scan. Errors from
                            // Remove are ignored.
                            if (itemRemoved != null)
                            {
                                currentBankData.Remove(itemRemoved);
                            }
                        }
                        catch
                        {
                        }
                        itemRemoved = null;
                        bool newCode = false;


                        // No pairing happens when started from tab 2. With ByNo, only document
                        // rows with Code 0 are paired. Without it, any row whose Code is not 1 is
                        // paired. A document row that is not paired gets a tab for its code.
                        if ((ByNo && docDataRow.Code == 0 && currentTab != 2) || (!ByNo && docDataRow.Code != 1 && currentTab != 2))
                        {
                            foreach (CHConflict masterBankDataRow in currentBankData)
                            {
                                // Bank rows are filtered on their Code the same way. A bank row
                                // that fails the filter gets a tab for its code once and is set as
                                // itemRemoved, so it leaves the working copy.
                                if ((ByNo && masterBankDataRow.Code == 0 && TabIndex != 2) || (!ByNo && masterBankDataRow.Code != 1 && TabIndex != 2))
                                {
                                    bool outputCond;

                                    // In merge mode, the group total must be the negative of the
                                    // bank row's signed amount: a document total of 300 matches a
                                    // bank ValueNotAbs of -300. Without merging, the two rows must
                                    // differ in IsDebit and have equal Value. With ByValue off,
                                    // only the IsDebit test (or nothing, in merge mode) applies.
                                    if (MergeRows || MergeRowsBank || MergeRowsCheque)
                                    {
                                        outputCond = !ByValue || (ByValue && docDataRow._ValueForMergedItems == -masterBankDataRow.ValueNotAbs);
                                    }
                                    else
                                    {
                                        outputCond = docDataRow.IsDebit != masterBankDataRow.IsDebit &&
                                                     (!ByValue || (ByValue && docDataRow.Value == masterBankDataRow.Value));
                                    }
                                    
                                    if (outputCond)
                                    {
                                        // After the amount test passes, ByDate requires the chosen
                                        // document date kind to fall on the same calendar day as
                                        // the bank row's Date. ByDocNo requires the two numbers to
                                        // be equal after trimming whitespace and leading zeros.
                                        outputCond = (!ByDate || (ByDate && ((chkDateTypeCheck.Checked && docDataRow.Date.Miladi.Date == masterBankDataRow.Date.Miladi.Date) || (chkDateTypeUserDate.Checked && docDataRow.UserDate.Miladi.Date == masterBankDataRow.Date.Miladi.Date) || (chkDateTypeDocDate.Checked && docDataRow.DocDate.Miladi.Date == masterBankDataRow.Date.Miladi.Date))))

                                        && ((ByDocNo) ? (ByDocNo) ? docDataRow.CH_D_No.Trim().TrimStart(new[] { '0' }) == masterBankDataRow.CH_D_No.Trim().TrimStart(new[] { '0' }) : true : true);
                                        
                                    }
                                    // The first bank row that passes both stages is used, and the
                                    // break below stops the scan, so each document row is paired
                                    // with at most one bank row.
                                    if (outputCond)
                                    {
                                        newCode = true;
                                        // For each row in the group's merge list, MergeRows marks
                                        // that row, the first row of the group and the bank row
                                        // with Code 1. It then removes them from the current
                                        // document and bank lists and ignores any Remove errors.
                                        if (MergeRows)
                                        {
                                            masterBankDataRow.Code = 1;
                                            docDataRow.Code = 1;
                                            itemRemoved = masterBankDataRow;

                                            foreach (CHConflict masterDocDataRow in docDataRow._TmpListForMerge)
                                            {
                                                masterDocDataRow.Code = 1;
                                                try
                                                {
                                                    CurrentDocData().Remove(docDataRow);
                                                    CurrentBankData().Remove(masterBankDataRow);
                                                    foreach (CHConflict docTmp in docDataRow._TmpListForMerge)
                                                    {
                                                        try
                                                        {
                                                            CurrentDocData().Remove(docTmp);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }

                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                        // MergeRowsCheque marks and removes the same way, but only
                                        // for merged rows with IsDebit false. MergeRowsBank below
                                        // does this only for merged rows with IsDebit true.
                                        if (MergeRowsCheque)
                                        {
                                            foreach (CHConflict masterDocDataRow in docDataRow._TmpListForMerge)
                                            {
                                                if (!masterDocDataRow.IsDebit)
                                                {
                                                    masterBankDataRow.Code = 1;
                                                    docDataRow.Code = 1;
                                                    itemRemoved = masterBankDataRow;
                                                    masterDocDataRow.Code = 1;
                                                    try
                                                    {
                                                        CurrentDocData().Remove(docDataRow);
                                                        CurrentBankData().Remove(masterBankDataRow);
                                                        foreach (CHConflict docTmp in
                                                            docDataRow._TmpListForMerge)
                                                        {
                                                            try
                                                            {
                                                                CurrentDocData().Remove(docTmp);
                                                            }
                                                            catch
                                                            {
                                                            }
                                                        }

                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                        if (MergeRowsBank)
                                        {
                                            foreach (CHConflict masterDocDataRow in docDataRow._TmpListForMerge)
                                            {
                                                if (masterDocDataRow.IsDebit)
                                                {
                                                    masterBankDataRow.Code = 1;
                                                    docDataRow.Code = 1;
                                                    itemRemoved = masterBankDataRow;
                                                    masterDocDataRow.Code = 1;
                                                    try
                                                    {
                                                        CurrentDocData().Remove(docDataRow);
                                                        CurrentBankData().Remove(masterBankDataRow);
                                                        foreach (CHConflict docTmp in
                                                            docDataRow._TmpListForMerge)
                                                        {
                                                            try
                                                            {
                                                                CurrentDocData().Remove(docTmp);
                                                            }
                                                            catch
                                                            {
                                                            }
                                                        }

                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                        // Without any merge flag, only the document row and the
                                        // bank row are marked Code 1 and removed from the current
                                        // lists.
                                        if (!MergeRows && !MergeRowsCheque && !MergeRowsBank)
                                        {
                                            masterBankDataRow.Code = 1;
                                            docDataRow.Code = 1;
                                            itemRemoved = masterBankDataRow;
                                            try
                                            {
                                                CurrentDocData().Remove(docDataRow);
                                                CurrentBankData().Remove(masterBankDataRow);
                                                if (MergeRows)
                                                {
                                                    foreach (CHConflict docTmp in docDataRow._TmpListForMerge)
                                                    {
                                                        try
                                                        {
                                                            CurrentDocData().Remove(docTmp);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }

                                            }
                                            catch
                                            {
                                            }
                                        }
                                        // DoEvents keeps the window responsive during long pairing
                                        // runs.
                                        Application.DoEvents();
                                        break;
                                    }

                                    // Without ByNo, bank rows with a code above 1 that did not
                                    // match are collected once, and tabs for their codes are added
                                    // after the loop.
                                    if (!ByNo && masterBankDataRow.Code > 1)
                                    {
                                        if (!otherFindCHConflict.Contains(masterBankDataRow) && !CodeList.Contains(masterBankDataRow.Code))
                                            otherFindCHConflict.Add(masterBankDataRow);
                                    }
                                }
                                else
                                {
                                    if (CodeList.Contains(masterBankDataRow.Code))
                                        continue;
                                    CodeList.Add(masterBankDataRow.Code);
                                    AddTab(masterBankDataRow.Code);
                                    itemRemoved = masterBankDataRow;
                                }
                            }
                        }
                        else
                        {
                            if (!CodeList.Contains(docDataRow.Code))
                            {
                                CodeList.Add(docDataRow.Code);
                                AddTab(docDataRow.Code);
                            }
                        }
                        // Without ByNo, a document row that found no match gets a tab for its code
                        // unless that code already has one.
                        if ((!ByNo && newCode == false)&&!CodeList.Contains(docDataRow.Code))
                        {
                            CodeList.Add(docDataRow.Code);
                            AddTab(docDataRow.Code);

                        }
                        // The bank row used for this document row leaves the working copy before
                        // the next document row is scanned.
                        if (itemRemoved != null)
                        {
                            currentBankData.Remove(itemRemoved);
                            itemRemoved = null;
                        }
                        
                    }
                    if (otherFindCHConflict.Count>0)
                    {
                        foreach (CHConflict masterBankDataRow in otherFindCHConflict)
                        {
                            if (!CodeList.Contains(masterBankDataRow.Code))
                            {
                                CodeList.Add(masterBankDataRow.Code);
                                AddTab(masterBankDataRow.Code);
                            }
                        }
                    }
                    // Both grids are refreshed so the changed Code values are shown.
                    grvBank.RefreshData();
                    grvDocs.RefreshData(); 
                }
                #endregion
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string exMessage = "پنجره تهيه صورت مغايرت:" + ex.Message;
                    string exMessageXML = LogSetting.GetXMLFromObject(exMessage);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, exMessageXML, Client.LogedUser.Id, Client.LogedUser.T3Id, exMessage);
                }
                CallSendError(ex.Message);
            }
            finally
            {
                // Whether pairing succeeds or fails, the view goes back to tab 1, tab-change
                // handling is turned on again and the code 0 data is shown.
                tabCodes.SelectedTabPage = tabCodes.TabPages[1];
                dotabChage = true;
                SetSelectedCodeData(0);
            }
        }
        #endregion
    }

}
