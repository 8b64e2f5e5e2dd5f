/*
 * Issues a monthly salary accounting document from the loaded salary rows, and saves the mapping
 * lists those rows depend on. DoCreateDoc checks every row in docList against accMappedList,
 * unitsList, orgList and personnelList. It then settles the document date and the year * 100 +
 * month period key held in the date field, checks balance, runs SalaryDoc.SalaryCtrl on each row
 * and calls SalaryDoc.CreateDoc. Save stamps that same date field onto each list and the rows,
 * persists them in a fixed order, and resolves each row's target unit, account and T1 values from
 * the lists. Both methods share these lists and the date field, and both log failures through
 * LogSetting before reporting them.
 */
#region ******************* Using ******************
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Enums;
using RATES.BL.ORG;
using RATES.UI.ACC.RPT;
using RATES.UI.Helper;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
#endregion

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Salary : BaseControl
    {
        #region ************************* Methods ********************
        /// <summary>
        /// Works in three stages: check every row's mappings, pick the accounting date, then choose
        /// the period and issue. A failed check or balance test shows an error, stops the wait form
        /// and returns without throwing. Thrown exceptions, including the two raised here on
        /// purpose, end in the catch below, which also stops the wait form.
        /// </summary>
        private void DoCreateDoc()
        {
            try
            {
                base.StartWaitForm();
                // An empty docList is turned into an exception, so it is reported and logged by
                // the same catch as other failures.
                if (docList.Count == 0)
                {
                    throw new Exception("سربرگ آخر خالي است.\n");
                }
                // Every row must pass. The first row that fails stops the whole method before any
                // question is asked.
                foreach (SalaryDoc item in docList)
                {
                    // Four flags per row, each true when the matching list holds a usable mapping
                    // for it. Which flags are required is decided after the scans.
                    bool accmapped = false;
                    bool orgunit = false;
                    bool org = false;
                    bool personnel = false;

                    //ckeck for acc map
                    for (int i = 0; i < accMappedList.Count; i++)
                    {
                        // A benefit and group pair counts as mapped only when the entry also has a
                        // non-null AccCode. The first match ends the scan.
                        if (accMappedList[i].BenfCode == item.BenefitCode && accMappedList[i].GrpRecCode == item.GrpRecrCode && accMappedList[i].AccCode != null)
                        {
                            accmapped = true;
                            break;
                        }
                    }
                    // A unit matches on its code and needs a non-null OrganizationUnit. The loop
                    // does not break, but later matches can only set the flag to true again, so
                    // the result is the same.
                    for (int i = 0; i < unitsList.Count; i++)
                    {
                        if (unitsList[i].Code == item.UnitId && unitsList[i].OrganizationUnit != null)
                        {
                            orgunit = true;
                        }
                    }
                    for (int i = 0; i < orgList.Count; i++)
                    {
                        // Matches orgList on the row's T1Code, and requires the entry's own T1Code
                        // to be non-empty.
                        if (orgList[i].Code == item.T1Code && orgList[i].T1Code != "" && orgList[i].T1Code != null)
                        {
                            org = true;
                        }
                    }
                    for (int i = 0; i < personnelList.Count; i++)
                    {
                        // Matched by national code, and the person must have a non-empty T1Code.
                        // This flag is required in every accepted branch below.
                        if (personnelList[i].NationalCode == item.PersonnelNationalCode && personnelList[i].T1Code != "" && personnelList[i].T1Code != null)
                        {
                            personnel = true;
                        }
                    }

                    // One rule set is chosen for all rows from the first row's Cs, not from each
                    // row's own Cs. Cs 2 or 3 also require a mapped unit. Cs 0 rejects at the
                    // first row. Any other value needs only the account and personnel mappings,
                    // plus org when a T1Code is present.
                    if (docList[0].Cs == 2 || docList[0].Cs == 3)
                    {
                        // A row with a T1Code must also be found in orgList. For a row without
                        // one, the org flag is ignored.
                        if (!string.IsNullOrEmpty(item.T1Code)) //org not null >> check all account mapping
                        {
                            if (accmapped && orgunit && org && personnel)
                            {
                                continue;
                            }
                            else
                            {
                                // StopWaitForm is called here because this return skips the
                                // StopWaitForm call at the end of the try block.
                                base.CallSendError("اطلاعات وارد شده برای تنظيم سند کامل نيست");
                                base.StopWaitForm();
                                return;
                            }
                        }
                        else //org null
                        {
                            // Without a T1Code, the row still needs its account, unit and
                            // personnel mappings.
                            if (accmapped && orgunit && personnel)
                            {
                                continue;
                            }
                            else                           
                            {
                                base.CallSendError("اطلاعات وارد شده برای تنظيم سند کامل نيست");
                                base.StopWaitForm();
                                return;
                            }
                        }
                    }
                    else if (docList[0].Cs == 0)
                    {
                        // Cs 0 fails without looking at the flags, so no document can be issued
                        // for such a list.
                        base.CallSendError("اطلاعات وارد شده برای تنظيم سند کامل نيست");
                        base.StopWaitForm();
                        return;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item.T1Code)) //org not null >> check all account mapping
                        {
                            if (accmapped && org && personnel)
                            {
                                continue;
                            }
                            else
                            {
                                base.CallSendError("اطلاعات وارد شده برای تنظيم سند کامل نيست");
                                base.StopWaitForm();
                                return;
                            }
                        }
                        else //org is null >> check benefit mapping and employment group recruitment mapping
                        {
                            // Only the account and personnel mappings are checked here. Unit and
                            // org are not.
                            if (accmapped && personnel)
                            {
                                continue;
                            }
                            else
                            {
                                base.CallSendError("اطلاعات وارد شده برای تنظيم سند کامل نيست");
                                base.StopWaitForm();
                                return;
                            }
                        }
                    }

                }
                // If the user declines, nothing is changed and control falls through to
                // StopWaitForm.
                if (CallQuesstion("آيا مي‌خواهيد نسبت به صدور سند اقدام نماييد؟"))
                {

                    short month;
                    DateTime dateAccDoc;
                    // Codes and description are passed to CreateDoc. Before each call, description
                    // is extended with the chosen period.
                    string Codes = D_ControlCode.Text;
                    // An empty string is used when no detail item is selected.
                    string description = " بابت ثبت " + (cmbDetail.SelectedItem == null ? string.Empty : cmbDetail.SelectedItem.ToString());

                    // When today's Shamsi year (DSRealDate converted by HSDate.ConvertMtoS) is
                    // past the client's current year, the document is dated at that year's
                    // LastOfYear and D_DocDate is ignored.
                    if (HSDate.ConvertMtoS(RATES.BL.Helper.BELDEVAN.DSRealDate).Year > RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
                    {
                        dateAccDoc = (DateTime)RATES.BL.Helper.BELDEVAN.Client.LastOfYear;
                    }
                    else
                    {
                        // Otherwise the entered date must fall in today's year and must not be
                        // after today. The year is read from the first four characters of
                        // D_DocDate.Text, so a text starting with 1402 gives 1402. If either test
                        // fails, an exception is thrown and the catch shows its message.
                        int docyear = Convert.ToInt32(D_DocDate.Text.Substring(0, 4));
                        HSDate hsdatedoc = (HSDate)D_DocDate.Text;
                        if (docyear == HSDate.ConvertMtoS(RATES.BL.Helper.BELDEVAN.DSRealDate).Year && HSDate.ConvertMtoS(RATES.BL.Helper.BELDEVAN.DSRealDate) >= hsdatedoc)
                        {
                            dateAccDoc = D_DocDate.ValidatedDate;
                        }
                        else
                        {
                            throw new Exception("تاريخ وارد شده معتبر نيست.\n");
                        }
                    }


                    // date holds the period key as year * 100 + month, and 0 means no period has
                    // been set yet. In that case the user is asked to confirm the period chosen in
                    // cmbYear2 and cmbMonth2.
                    if (date == 0)
                    {
                        if (CallQuesstion("آيا تمايل داريد سند مذکور در " + cmbMonth2.SelectedItem + " ماه " + cmbYear2.SelectedItem+ " صادر شود؟"))
                        {
                            // SelectedIndex is zero-based, so adding 1 gives months 1 to 12. Year
                            // 1402 with index 6 gives 1402 * 100 + 7 = 140207.
                            date = Convert.ToInt32(cmbYear2.SelectedItem) * 100 + cmbMonth2.SelectedIndex + 1;
                            month = Convert.ToInt16(date.ToString().Substring(2, 2));
                            // isBalance is checked for the logged-in user's T3 code before
                            // anything is issued. SalaryCtrl then runs on every row before
                            // CreateDoc, which receives the first row's Cs.
                            if (SalaryDoc.isBalance(date, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code))
                            {
                                for (int i = 0; i < docList.Count; i++)
                                {
                                    SalaryDoc.SalaryCtrl(docList[i],RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                                }
                                description = description + " در " + cmbMonth2.SelectedItem.ToString() + " ماه " + cmbYear2.SelectedItem.ToString();
                                // CreateDoc gets the period key, the user's T3 and user ids, the
                                // first row's Cs, the extended description, the control codes and
                                // the date settled above.
                                SalaryDoc.CreateDoc(date, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Id, month, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, docList[0].Cs, description, Codes, dateAccDoc);
                            }
                            else
                            {
                                base.CallSendError("اطلاعات وارد شده جهت ثبت سند تراز نيست");
                                base.StopWaitForm();
                                // Only this branch resets date to 0 on an unbalanced result, so
                                // the next attempt asks about the period again. The other branches
                                // keep whatever key date holds.
                                date = 0;
                                description = string.Empty;
                                return;
                            }
                            base.CallSendMessage("سند با موفقيت تنظيم شد.");
                            description = string.Empty;
                        }
                    }
                    else if (date != (Convert.ToInt32(cmbYear2.SelectedItem) * 100 + cmbMonth2.SelectedIndex + 1))
                    {
                        string monthName = "";
                        // Characters 4 and 5 of the period key are the month digits. For 140207
                        // this gives "07", which maps to the seventh name. Any other value leaves
                        // monthName empty, so the prompt is shown with no month name.
                        if (date.ToString().Substring(4, 2) == "01")
                        {
                            monthName = "فروردين";
                        }
                        else if (date.ToString().Substring(4, 2) == "02")
                        {
                            monthName = "ارديبهشت";
                        }
                        else if (date.ToString().Substring(4, 2) == "03")
                        {
                            monthName = "خرداد";
                        }
                        else if (date.ToString().Substring(4, 2) == "04")
                        {
                            monthName = "تير";
                        }
                        else if (date.ToString().Substring(4, 2) == "05")
                        {
                            monthName = "مرداد";
                        }
                        else if (date.ToString().Substring(4, 2) == "06")
                        {
                            monthName = "شهريور";
                        }
                        else if (date.ToString().Substring(4, 2) == "07")
                        {
                            monthName = "مهر";
                        }
                        else if (date.ToString().Substring(4, 2) == "08")
                        {
                            monthName = "آبان";
                        }
                        else if (date.ToString().Substring(4, 2) == "09")
                        {
                            monthName = "آذر";
                        }
                        else if (date.ToString().Substring(4, 2) == "10")
                        {
                            monthName = "دي";
                        }
                        else if (date.ToString().Substring(4, 2) == "11")
                        {
                            monthName = "بهمن";
                        }
                        else if (date.ToString().Substring(4, 2) == "12")
                        {
                            monthName = "اسفند";
                        }

                        // The year in this question is the first four characters of the stored
                        // key, so 140207 gives 1402.
                        if (!CallQuesstion("آيا تمايل داريد سند مذکور در " + monthName + " ماه " + date.ToString().Substring(0, 4) + " صادر شود؟"))
                        {
                            // If the user declines both questions, nothing is issued and control
                            // falls through to StopWaitForm.
                            if (CallQuesstion("آيا تمايل داريد سند مذکور در " + cmbMonth2.SelectedItem + " ماه " + cmbYear2.SelectedItem+ " صادر شود؟"))
                            {
                                date = Convert.ToInt32(cmbYear2.SelectedItem) * 100 + cmbMonth2.SelectedIndex + 1;
                                month = Convert.ToInt16(date.ToString().Substring(2, 2));
                                if (SalaryDoc.isBalance(date, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code))
                                {
                                    for (int i = 0; i < docList.Count; i++)
                                    {
                                        SalaryDoc.SalaryCtrl(docList[i], RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                                    }
                                    description = description + " در " + cmbMonth2.SelectedItem.ToString() + " ماه " + cmbYear2.SelectedItem.ToString();
                                    // Same issuing sequence as the first branch, now with the
                                    // combo period written into date.
                                    SalaryDoc.CreateDoc(date, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Id, month, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, docList[0].Cs, description, Codes, dateAccDoc);
                                }
                                else
                                {
                                    base.CallSendError("اطلاعات وارد شده جهت ثبت سند تراز نيست");
                                    description = string.Empty;
                                    base.StopWaitForm();
                                    return;
                                }
                                base.CallSendMessage("سند با موفقيت تنظيم شد.");
                                description = string.Empty;
                            }

                        }
                        else
                        {
                            // The stored key is used unchanged, and the description names its
                            // month and year rather than the combo selection.
                            month = Convert.ToInt16(date.ToString().Substring(2, 2));
                            if (SalaryDoc.isBalance(date, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code))
                            {
                                for (int i = 0; i < docList.Count; i++)
                                {
                                    SalaryDoc.SalaryCtrl(docList[i],RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                                }
                                description = description + " در " + monthName + " ماه " + date.ToString().Substring(0, 4);

                                SalaryDoc.CreateDoc(date, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Id, month, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, docList[0].Cs, description, Codes, dateAccDoc);

                            }
                            else
                            {
                                // This error text differs from the one used in the other branches,
                                // though the check is the same isBalance call.
                                base.CallSendError("اطلاعات وارد شده جهت ثبت سند معتبر نيست");
                                description = string.Empty;
                                base.StopWaitForm();
                                return;
                            }
                            base.CallSendMessage("سند با موفقيت تنظيم شد.");
                            description = string.Empty;
                        }
                    }
                    else
                    {

                        // The stored key equals the combo selection, so the document is issued
                        // without asking about the period.
                        month = Convert.ToInt16(date.ToString().Substring(2, 2));
                        if (SalaryDoc.isBalance(date,RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code))
                        {
                            for (int i = 0; i < docList.Count; i++)
                            {
                                SalaryDoc.SalaryCtrl(docList[i],RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                            }
                            description = description + " در " + cmbMonth2.SelectedItem.ToString() + " ماه " + cmbYear2.SelectedItem.ToString();
                            SalaryDoc.CreateDoc(date, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Id, month, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, docList[0].Cs, description, Codes, dateAccDoc);
                        }
                        else
                        {
                            base.CallSendError("اطلاعات وارد شده جهت ثبت سند تراز نيست");
                            description = string.Empty;
                            base.StopWaitForm();
                            return;
                        }
                        base.CallSendMessage("سند با موفقيت صادر شد.");
                        description = string.Empty;

                    }

                }

                base.StopWaitForm();

            }
            catch (Exception exp)
            {
                // A log record is written only when logging is enabled for this user's T3Id, the
                // current year, the Errors category and the Error type. The user sees the error
                // either way.
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string msg = "تنظيم سند با مشکل مواجه شد." + Name + exp.Message;
                    // The message is wrapped as XML and saved together with the plain text and the
                    // user and T3 ids.
                    string XMLLog = LogSetting.GetXMLFromObject(msg);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, XMLLog, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, msg);
                }
                // The shown error includes the exception message, for example the invalid-date or
                // empty-list text thrown above.
                base.CallSendError("تنظيم سند با اشکال مواجه شد\n" + exp.Message);
                base.StopWaitForm();
            }
        }
        /// <summary>
        /// Passes the click through DoOnButtonControlClick, with DoCreateDoc as the handler,
        /// instead of calling it directly.
        /// </summary>
        private void btnCreateDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnCreateDoc, new ButtonItemclickHandeler(DoCreateDoc));
        }
        /// <summary>
        /// Persists seven groups in a fixed order: units, group recruitments, benefits, account
        /// maps, T1 orgs, personnel, then the monthly rows. Each step first stamps the current date
        /// key on its items. If a step throws, it logs, sets savedoc to false, shows the messages
        /// gathered so far plus its own failure text, and returns. Later steps are then not
        /// attempted, and this method does not undo the earlier update calls.
        /// </summary>
        private void Save()
        {
            try
            {
                foreach (SalaryOrgUnit unit in unitsList)
                {
                    // Every unit gets the same key. If date is still 0, 0 is what is assigned.
                    unit.Date = date;
                }

                // A success message and savedoc = true are set only after the update call returns.
                SalaryOrgUnit.UpdateUnitMapping(unitsList);
                unitmessage = " ذخيره اطلاعات واحدهاي سازماني با موفقيت انجام شد\n";
                savedoc = true;
            }
            catch (Exception exp)
            {
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string msg = "ذخيره اطلاعات واحدهاي سازماني با مشکل مواجه شد." + Name + exp.Message;
                    string XMLLog = LogSetting.GetXMLFromObject(msg);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, XMLLog, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, msg);
                }
                savedoc = false;
                unitmessage = " ذخيره اطلاعات واحدهای سازمانی با مشکل رو به رو شد\n";
                base.CallSendError(unitmessage);
                return;
            }

            try
            {
                foreach (SalaryGroupRecruitment grprec in grpRecList)
                {
                    grprec.Date = date;
                }
                // This runs only if the unit step succeeded, because that step returns on failure.
                SalaryGroupRecruitment.UpdateGroupRecruitments(grpRecList);
                grpmessage = " ذخيره اطلاعات گروه‌های استخدامي با موفقيت انجام شد\n";
                savedoc = true;
            }
            catch (Exception exp)
            {

                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string msg = "ذخيره اطلاعات گروههای استخدامي با مشکل مواجه شد." + Name + exp.Message;
                    string XMLLog = LogSetting.GetXMLFromObject(msg);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, XMLLog, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, msg);
                }

                savedoc = false;
                grpmessage = " ذخيره اطلاعات گروه‌های استخدامي با مشکل رو به رو شد\n";
                // The report starts with the unit message set by the step above, so the user sees
                // which steps succeeded before this one.
                base.CallSendError(unitmessage + grpmessage);
                return;

            }


            try
            {

                foreach (SalaryBenefit benefit in benefitList)
                {
                    benefit.Date = date;
                }

                // Benefits get the same key as the units and groups saved just before.
                SalaryBenefit.UpdateBenefits(benefitList);
                benfmessage = " ذخيره اطلاعات حقوق و مزايا با موفقيت انجام شد\n";
                savedoc = true;

            }
            catch (Exception exp)
            {
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string msg = "ذخيره اطلاعات حقوق و مزايا با مشکل مواجه شد." + Name + exp.Message;
                    string XMLLog = LogSetting.GetXMLFromObject(msg);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, XMLLog, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, msg);
                }
                savedoc = false;
                benfmessage = " ذخيره اطلاعات حقوق و مزايا با مشکل رو به رو شد\n";
                base.CallSendError(unitmessage + grpmessage + benfmessage);
                return;

            }

            //save accmappped
            try
            {
                foreach (SalaryAccMap accmapped in accMappedList)
                {
                    // Account maps are also marked Returned before they are saved.
                    accmapped.Returned = true;
                    accmapped.Date = date;
                }

                SalaryAccMap.UpdateAccMap(accMappedList);
                accmappMessage = "ذخيره اطلاعات حقوق و مزاياي منطبق شده با موفقيت انجام شد\n";
                savedoc = true;
            }
            catch (Exception exp)
            {
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string msg = "ذخيره اطلاعات حقوق و مزاياي منطبق شده با مشکل مواجه شد." + Name + exp.Message;
                    string XMLLog = LogSetting.GetXMLFromObject(msg);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, XMLLog, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, msg);
                }
                savedoc = false;
                accmappMessage = "ذخيره اطلاعات حقوق و مزاياي منطبق شده با مشکل رو به رو شد\n";
                base.CallSendError(unitmessage + grpmessage + benfmessage + accmappMessage);
                return;
            }


            try
            {

                foreach (SalaryT1 t1 in orgList)
                {
                    t1.Date = date;
                }

                // The T1 org mappings are saved before personnel and the rows, which are resolved
                // from them below.
                SalaryT1.UpdateT1Map(orgList);
                orgMessage = "ذخيره اطلاعات سازمان‌های مرتبط با موفقيت انجام شد\n";
                savedoc = true;

            }
            catch (Exception exp)
            {
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string msg = "ذخيره اطلاعات سازمان هاي مرتبط با مشکل مواجه شد." + Name + exp.Message;
                    string XMLLog = LogSetting.GetXMLFromObject(msg);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, XMLLog, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, msg);
                }
                savedoc = false;
                orgMessage = " ذخيره اطلاعات سازمان‌های مرتبط با مشکل رو به رو شد\n";
                base.CallSendError(unitmessage + grpmessage + benfmessage + accmappMessage + orgMessage);
                return;

            }

            try
            {
                foreach (SalaryPersonnel person in personnelList)
                {
                    person.Date = date;
                }

                // Personnel is the last list saved before the rows are resolved and written.
                SalaryPersonnel.UpdatePersonnel(personnelList);
                personelMessage = " ذخيره اطلاعات پرسنل با موفقيت انجام شد\n";
                savedoc = true;
            }
            catch (Exception exp)
            {
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string msg = "ذخيره اطلاعات پرسنل با مشکل مواجه شد." + Name + exp.Message;
                    string XMLLog = LogSetting.GetXMLFromObject(msg);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, XMLLog, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, msg);
                }
                savedoc = false;
                personelMessage = " ذخيره اطلاعات پرسنل با مشکل رو به رو شد\n";
                base.CallSendError(unitmessage + grpmessage + benfmessage + accmappMessage + orgMessage + personelMessage);
                return;
            }


            try
            {

                // Resolves each row's target values from the lists. RUnitId comes from the unit,
                // RAccCode from the benefit and group pair, and RT1Code/RT1Id from orgList or,
                // failing that, from personnel.
                foreach (SalaryDoc item in docList)
                {
                    foreach (SalaryOrgUnit unit in unitsList)
                    {
                        // The first unit with the row's UnitId decides. A mapped unit gives its
                        // OrganizationUnit.Id, an unmapped one gives 0, and no match leaves
                        // RUnitId as it was.
                        if (unit.Code == item.UnitId)
                        {
                            if (unit.OrganizationUnit != null)
                            {
                                item.RUnitId = unit.OrganizationUnit.Id;
                            }
                            else
                            {
                                item.RUnitId = 0;
                            }
                            break;
                        }
                    }



                    foreach (SalaryAccMap accmapped in accMappedList)
                    {
                        // The first entry matching the benefit and group codes supplies RAccCode,
                        // and no match leaves it unchanged. A matching entry whose AccCode is null
                        // throws when Code is read, which ends in this step's catch.
                        if (accmapped.BenfCode == item.BenefitCode && accmapped.GrpRecCode == item.GrpRecrCode)
                        {
                            item.RAccCode = accmapped.AccCode.Code;
                            break;
                        }
                    }



                    foreach (SalaryT1 t1 in orgList)
                    {
                        // The first orgList entry with the row's T1Code supplies RT1Code and
                        // RT1Id, even when that entry's T1Code is empty. In that case the
                        // personnel fallback below runs.
                        if (t1.Code == item.T1Code)
                        {
                            item.RT1Code = t1.T1Code;
                            item.RT1Id = t1.T1Id;
                            break;
                        }
                    }
                    // When orgList gave no T1 code, the person with the row's national code
                    // supplies RT1Code and RT1Id. No match leaves them as they were.
                    if (item.RT1Code == "" || item.RT1Code==null)
                    { 
                                        foreach (SalaryPersonnel pers in personnelList)
                {
                    if (pers.NationalCode == item.PersonnelNationalCode)
                    {
                        item.RT1Code = pers.T1Code;
                        item.RT1Id = pers.T1Id;
                        break;
                    }
                }
                    }
                }
                // All rows are written in one UpdateDocs call, after every row has been resolved.
                SalaryDoc.UpdateDocs(docList);
                docMessage = "ذخيره اطلاعات ماهانه با موفقیت انجام شد\n";
                savedoc = true;
            }
            catch (Exception exp)
            {
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string msg = "ذخيره اطلاعات ماهانه با مشکل مواجه شد." + Name + exp.Message;
                    string XMLLog = LogSetting.GetXMLFromObject(msg);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, XMLLog, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, msg);
                }
                docMessage = " ذخيره اطلاعات ماهانه با مشکل رو به رو شد\n";
                savedoc = false;
                // Unlike the earlier steps, this one reports through CallSendMessage and appends
                // the exception text. It is the last step, so it has no return.
                base.CallSendMessage(unitmessage + grpmessage + benfmessage + accmappMessage + orgMessage + personelMessage + docMessage + exp.Message);
            }



        }

        #endregion
    }
}
