/*
 * Event handlers for a salary-to-accounting control: they load the current period's unit,
 * recruitment-group, benefit, account, T1 and personnel mappings into grids and combo boxes,
 * export a pre-document to an Excel file, issue a document and delete T1 mappings. Most loads are
 * keyed by a period number built as year*100+month from HSDate.Now and by the logged-in user's T3
 * code. Load and refresh fill the shared fields (unitsList, accMappedList, orgList, personnelList,
 * docList and others) that the grids bind to. createExcel reads preDoc, which btnPreDoc_Click
 * fills first, and writes under SelectedPath, which btnPreBrowse_ButtonClick sets. Failures are
 * written to the "Errors" log when LogSetting allows it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;
using System.IO;
using RATES.UI;
using RATES.BL.Helper;
using RATES.BL.CRDT;
using RATES.BL.Enums;
using RATES.BL.RP;
using RATES.UI.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using RATES.BL.Interfaces;
using RATES.BL;
using RATES.BL.Acc;
using DevExpress.XtraGrid.Views.Grid;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using RATES.BL.Cache;
using RATES.UI.ORG;
using RATES.BL.ORG;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Salary : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Reloads every mapping grid for the current period, clears the document list to an empty
        /// one and enables iSave. Errors are logged and the wait form is closed, but the exception
        /// is not rethrown, unlike in the Load handler.
        /// </summary>
        private void iRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                StartWaitForm();
                // SalaryOrgUnit.DeleteAdditional runs for this T3 code before the unit mapping is
                // read again, in the same order as in the Load handler.
                SalaryOrgUnit.DeleteAdditional(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);

                if (cmbRecrGrp.Properties.Items.Count > 0)
                {
                    // Items are removed from the last index down to zero, so each removal leaves
                    // the indices still to be visited unchanged. This clears the combo before it
                    // is filled again and keeps names from showing twice.
                    for (int i = cmbRecrGrp.Properties.Items.Count - 1; i >= 0; i--)
                    {
                        cmbRecrGrp.Properties.Items.Remove(cmbRecrGrp.Properties.Items[i]);
                    }
                }
                
                if (cmbBenefits.Properties.Items.Count > 0)
                {
                    for (int i = cmbBenefits.Properties.Items.Count - 1; i >= 0; i--)
                    {
                        cmbBenefits.Properties.Items.Remove(cmbBenefits.Properties.Items[i]);
                    }
                }

                // The period key is year*100+month. For example, year 1390 and month 7 give
                // 139007. The same key is passed to each Load call that follows.
                unitsList = SalaryOrgUnit.LoadUnitMapping((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                grpRecList = BL.Acc.SalaryGroupRecruitment.LoadGroupRecruitments((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                foreach (var item in grpRecList)
                {
                    cmbRecrGrp.Properties.Items.Add(item.Name);
                }
                benefitList = BL.Acc.SalaryBenefit.LoadBenefits((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                foreach (var item in benefitList)
                {
                    // Each benefit is shown as "Code - Name", so the combo text is not just the
                    // benefit name.
                    cmbBenefits.Properties.Items.Add(item.Code+" - "+item.Name);
                }
                accMappedList = BL.Acc.SalaryAccMap.LoadAccMap((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                orgList = BL.Acc.SalaryT1.LoadT1Map((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                personnelList = BL.Acc.SalaryPersonnel.LoadPersonnel((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                grdOrganization.DataSource = unitsList;
                grdBenefits.DataSource = accMappedList;
                grdRltOrg.DataSource = orgList;
                grdPersonnel.DataSource = personnelList;
                // Each mapping is flagged Returned, and its AccCode object is looked up from
                // AccCodeCode. This makes one LoadByCode call per row.
                foreach (var item in accMappedList)
                {
                    item.Returned = true;
                    item.AccCode = BL.Acc.AccCode.LoadByCode(item.AccCodeCode.ToString());
                }
                // Fills OrganizationUnit on each unit mapping with one GetById call per row.
                foreach (var item in unitsList)
                {
                    item.OrganizationUnit = BL.ORG.OrganizationUnit.GetById(item.UnitId);
                }
                // After a refresh the document grid is bound to a new empty list, so code that
                // checks docList.Count sees zero.
                docList = new List<SalaryDoc>();
                grdDoc.DataSource = docList;
                iSave.Enabled = true;
                StopWaitForm();
            }
            catch (Exception ex)
            {
                // The error is saved only if LogSetting.IsLoggable allows the "Errors" category
                // for this T3 and year. The message text is also turned into an XML key that is
                // passed with it to SaveLog.
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string ErrorText = "بازخواني اطلاعات  با مشکل مواجه شد." + this.Name + ex.Message;
                    string mykey = LogSetting.GetXMLFromObject(ErrorText);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, mykey, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, ErrorText);
                }
                StopWaitForm();
            }
        }

        /// <summary>
        /// Sets up the selectors and the default document date, loads all mappings and existing
        /// documents for the current period, and fills the year and month combos. On failure it
        /// logs, closes the wait form and rethrows.
        /// </summary>
        private void UC_ACC_Salary_Load(object sender, EventArgs e)
        {
            CCT1Selector.CurrentType = UC_ACC_CC_OR_T1_Selector.TypeOfControl.UNIT;
            // The two T1 selectors get different IndexFilter strings, so each one lists its own
            // set of index values.
            T1Selector2.IndexFilter = "2";
            T1Selector.IndexFilter = "3,4,5,6,9";
            try
            {
                // If the real date's year is later than the client's working year, the default
                // date is that year's LastOfYear. Otherwise it is today, converted with
                // ConvertMtoS.
                if (HSDate.ConvertMtoS(BL.Helper.BELDEVAN.DSRealDate).Year>BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
                {
                    D_DocDate.Text = (string)BL.Helper.BELDEVAN.Client.LastOfYear;
                }
                else
                {
                    D_DocDate.Text = (string)HSDate.ConvertMtoS(DateTime.Now);
                }
                StartWaitForm();
                SalaryOrgUnit.DeleteAdditional(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                unitsList = SalaryOrgUnit.LoadUnitMapping((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                grpRecList = BL.Acc.SalaryGroupRecruitment.LoadGroupRecruitments((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                foreach (var item in grpRecList)
                {
                    cmbRecrGrp.Properties.Items.Add(item.Name);
                }
                benefitList = BL.Acc.SalaryBenefit.LoadBenefits((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                foreach (var item in benefitList)
                {
                    cmbBenefits.Properties.Items.Add(item.Code + " - " + item.Name);
                }
                accMappedList = BL.Acc.SalaryAccMap.LoadAccMap((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                orgList = BL.Acc.SalaryT1.LoadT1Map((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                personnelList = BL.Acc.SalaryPersonnel.LoadPersonnel((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code);
                // Unlike refresh, Load reads the saved documents for the period. The last argument
                // of LoadDocs is false.
                docList = BL.Acc.SalaryDoc.LoadDocs((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code, false);
                grdOrganization.DataSource = unitsList;
                grdBenefits.DataSource = accMappedList;
                grdRltOrg.DataSource = orgList;
                grdPersonnel.DataSource = personnelList;
                grdDoc.DataSource = docList;
                grvOrganization.FocusRectStyle = DrawFocusRectStyle.None;
                foreach (var item in accMappedList)
                {
                    item.Returned = true;
                    item.AccCode = BL.Acc.AccCode.LoadByCode(item.AccCodeCode.ToString());
                }
                // Every loaded document is flagged Returned, as the account mappings are above.
                foreach (var item in docList)
                {
                    item.Returned = true;
                }
                foreach (var item in unitsList)
                {
                    item.OrganizationUnit = BL.ORG.OrganizationUnit.GetById(item.UnitId);
                }

                // The working year is added first as a string, then the earlier years down to 1388
                // are added as ints. For example, working year 1391 gives "1391", 1390, 1389,
                // 1388. Convert.ToInt32 in btnPreDoc_Click accepts either type.
                cmbYear.Properties.Items.Add(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString());

                if (HSDate.Now.Year > 1388)
                {
                    // The loop runs while i > 1388 and adds i-1, so the last item added is 1388.
                    // If the working year is 1388 or less, the loop adds nothing.
                    for (int i = Convert.ToInt32(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString()); i > 1388; i--)
                    {
                        cmbYear.Properties.Items.Add(i - 1);
                    }
                }
                else
                {
                    cmbYear.Properties.Items.Add(1388);
                }
                cmbYear.Text = BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString();
                // Month numbers run from 1 to 12 and indices from 0 to 11, so month 1 selects
                // index 0.
                cmbMonth.SelectedIndex = HSDate.Now.Month - 1;

                // The second year/month pair is filled exactly like the first.
                cmbYear2.Properties.Items.Add(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString());

                if (HSDate.Now.Year > 1388)
                {
                    for (int i = Convert.ToInt32(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString()); i > 1388; i--)
                    {
                        cmbYear2.Properties.Items.Add(i - 1);
                    }
                }
                else
                {
                    cmbYear2.Properties.Items.Add(1388);
                }
                cmbYear2.Text = BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString();
                cmbMonth2.SelectedIndex = HSDate.Now.Month - 1;

                // With no saved documents for the period, btnCreateDoc starts disabled.
                if (docList.Count == 0)
                {
                    btnCreateDoc.Enabled = false;
                }
                StopWaitForm();
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string ErrorText = "خواندن اطلاعات  با مشکل مواجه شد."+this.Name + ex.Message;
                    string mykey = LogSetting.GetXMLFromObject(ErrorText);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, mykey, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, ErrorText);
                }
                StopWaitForm();
                throw;
            }
        }

        /// <summary>
        /// Builds the period from the first year/month combos, loads the pre-document rows for the
        /// first document's Cs and writes them to Excel. It shows an error if there are no
        /// documents or no rows.
        /// </summary>
        private void btnPreDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected month index plus one gives the month. For example, year 1390 with
                // index 6 gives 139007.
                int sdate = Convert.ToInt32(cmbYear.SelectedItem) * 100 + (cmbMonth.SelectedIndex + 1);
                if (docList.Count > 0)
                {
                    // Only docList[0].Cs is used, so the rows come from the first loaded document.
                    // preDoc is the field that createExcel reads.
                    preDoc = BL.Acc.SalaryDoc.LoadPreDocs(docList[0].Cs, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code, sdate);
                    if (preDoc.Count > 0)
                    {

                        StartWaitForm();
                        createExcel();
                        StopWaitForm();
                    }
                    else
                    {
                        CallSendError("اطلاعاتي جهت نمايش وجود ندارد");
                        return;
                    }
                }
                else
                {
                    CallSendError("اطلاعاتي جهت نمايش وجود ندارد");
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including one from createExcel or a non-numeric year, is
                // shown to the user with its full text. It is not logged.
                CallSendError("اطلاعاتي جهت نمايش وجود ندارد" + Environment.NewLine + ex.ToString());
                
            }
        }
        /// <summary>
        /// Tells createExcel which of two fill colours to use. Called here only with non-negative
        /// row indices; 0 counts as even.
        /// </summary>
        private bool isEven(int number)
        {
            if (number % 2 == 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Writes preDoc to a file with a fixed name in SelectedPath. It needs
        /// btnPreBrowse_ButtonClick to have set SelectedPath and btnPreDoc_Click to have filled
        /// preDoc.
        /// </summary>
        public void createExcel()
        {

            if (SelectedPath == null)
            {
                CallSendError("مسير ذخيره‌سازي فايل را مشخص کنيد.");
                return;
            }

            string temp = HSDate.Now.ToString();
            string fileName = "";
            fileName = "RATES_SalaryPreDoc.xlsx";

            // The name is fixed, so each export replaces the previous file in that folder.
            string path = Path.Combine(SelectedPath, fileName);

            try
            {
                // The old file is deleted first. If that fails, for example because another
                // program holds it open, the user is asked to close it and nothing is written.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                CallSendError("لطفاً فايل مورد نظر را ببنديد" + Environment.NewLine + ex.Message);
                StopWaitForm();
                return;
            }
            try
            {
                using (ExcelPackage p = new ExcelPackage(new FileInfo(path)))
                {
                    ExcelWorksheet sheet = p.Workbook.Worksheets.Add("Sheet1");
                    // The sheet is right-to-left, with a header in row 1, columns A to G, styled
                    // gold and centred.
                    sheet.View.RightToLeft = true;

                    //format header

                    sheet.Cells["A1:G1"].Style.Font.SetFromFont(new System.Drawing.Font("RAFont3TAH", 9F));
                    sheet.Cells["A1:G1"].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    sheet.Cells["A1:G1"].Style.Fill.BackgroundColor.SetColor(Color.Gold);
                    sheet.Cells["A1:G1"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    sheet.Cells[("A:G")].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    sheet.Row(1).Height = 21;




                    sheet.Cells["A1"].Value = "رديف";
                    sheet.Cells["B1"].Value = "کد حساب";
                    sheet.Cells["C1"].Value = " مرکز هزينه";
                    sheet.Cells["D1"].Value = "تفصيل يک";
                    sheet.Cells["E1"].Value = "بدهکار";
                    sheet.Cells["F1"].Value = "بستانکار";
                    sheet.Cells["G1"].Value = "واحد سازماني";



                    string draw = "";
                    for (int i = 0; i < preDoc.Count; i++)
                    {
                        // Data row i goes to sheet row i+2 because row 1 holds the header. For
                        // example, the first item (i=0) uses range A2:G2.
                        draw = "A" + (i + 2).ToString() + ":G" + (i + 2).ToString();
                        sheet.Cells[draw].Style.Numberformat.Format = "#,#";
                        sheet.Cells[draw].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        sheet.Row(i + 2).Height = 20;

                        // Rows alternate fill colours. Index 0 is even and gets the first colour,
                        // index 1 gets the second.
                        if (isEven(i))
                            sheet.Cells[draw].Style.Fill.BackgroundColor.SetColor(Color.AliceBlue);
                        else
                            sheet.Cells[draw].Style.Fill.BackgroundColor.SetColor(Color.Khaki);
                        sheet.Row(i + 2).Style.Font.SetFromFont(new System.Drawing.Font("RAFont3TAH", 9F));

                        // Column order: row number, account code, cost centre code, T1 code, debit
                        // (Bed), credit (Bes), unit id. This matches the header labels above.
                        sheet.Cells["A" + (i + 2).ToString()].Value = preDoc[i].Row;
                        sheet.Cells["B" + (i + 2).ToString()].Value = preDoc[i].RAccCode;
                        sheet.Cells["C" + (i + 2).ToString()].Value = preDoc[i].CC_Code;
                        sheet.Cells["D" + (i + 2).ToString()].Value = preDoc[i].RT1Code;
                        sheet.Cells["E" + (i + 2).ToString()].Value = preDoc[i].Bed;
                        sheet.Cells["F" + (i + 2).ToString()].Value = preDoc[i].Bes;
                        sheet.Cells["G" + (i + 2).ToString()].Value = preDoc[i].RUnitId;


                    }
                    // The border covers the header and all data rows. For example, three rows give
                    // A1:G4.
                    draw = "A1:G" + (preDoc.Count + 1).ToString();
                    // AutoFitColumns runs on sheet.Dimension, the range that now holds values, so
                    // it must come after the cells are written.
                    sheet.Cells[sheet.Dimension.Address].AutoFitColumns();
                    sheet.Cells[draw].Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    sheet.Cells[draw].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    sheet.Cells[draw].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    sheet.Cells[draw].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    CallSendMessage("فايل مورد نظر با موفقيت ذخيره شد.");

                    // Save writes the package to the FileInfo path given to the constructor.
                    p.Save();

                    // The export is logged under "EXOutput" with the file name and full path when
                    // that category is loggable.
                    if (BL.LogSetting.IsLoggable(BL.Helper.BELDEVAN.Client.LogedUserT3Id, BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "EXOutput", (byte)BL.Enums.LogOperationType.EXOutput))
                    {
                        string LogText = "Name=" + fileName + ",Path=" + path;
                        string mykey = BL.LogSetting.GetXMLFromObject(LogText);

                        BL.LogSetting.SaveLog(BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "EXOutput", true, (byte)BL.Enums.LogOperationType.EXOutput, mykey, BL.Helper.BELDEVAN.Client.LogedUser.Id, BL.Helper.BELDEVAN.Client.LogedUser.T3Id, LogText);
                    }
                    

                }
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string ErrorText = "خروجي اکسل اطلاعات  با مشکل مواجه شد."+this.Name + ex.Message;
                    string mykey = LogSetting.GetXMLFromObject(ErrorText);
                    LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, mykey, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, ErrorText);
                }
                CallSendError(ex.Message);

                StopWaitForm();
                return;
            }
        }

        /// <summary>
        /// Asks for a target folder and stores it in SelectedPath for createExcel. It does nothing
        /// while pnlBase is disabled, and keeps the old path if the dialog is cancelled.
        /// </summary>
        private void btnPreBrowse_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!pnlBase.Enabled)
            {
                return;
            }

            string folderName = "";

            FolderBrowserDialog myFolderDialog = new FolderBrowserDialog();
            myFolderDialog.ShowNewFolderButton = true;
            if (myFolderDialog.ShowDialog() == DialogResult.OK)
            {
                folderName = myFolderDialog.SelectedPath;
                SelectedPath = folderName;
            }
        }

        private void tableLayoutPanel15_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation, then reads the document id, control code and date, and passes
        /// them to SalaryDoc.CreateReserveDoc. The wait form is opened before the question and
        /// closed on every path.
        /// </summary>
        private void btnCreateReverseDoc_Click(object sender, EventArgs e)
        {
            #region Validations
            try
            {
                StartWaitForm();

                if (CallQuesstion("آيا مي‌خواهيد نسبت به صدور سند اقدام نماييد؟"))
                {
                    // Convert.ToInt64 throws on an empty or non-numeric id. The catch below then
                    // shows the error.
                    long rDocId = Convert.ToInt64(R_DocId.Text);
                    string rControlCode = R_ControlCode.Text;
                    TELVEVIO.DATA.Types.HSDate userDate = (HSDate)R_DocDate.Text;
                    bool validate = true;
                    // With an empty date the user must confirm again. The date then defaults the
                    // same way as D_DocDate does in the Load handler: LastOfYear when the real
                    // date's year is beyond the working year, otherwise today.
                    if (R_DocDate.Text == "")
                    {
                        if (!CallQuesstion("تاريخ کاربر وارد نشده است، آيا ادامه مي\u200Fدهيد؟"))
                        {
                            validate = false;
                        }
                        else
                        {
                            if (HSDate.ConvertMtoS(BL.Helper.BELDEVAN.DSRealDate).Year > BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
                            {
                                userdate = (DateTime)BL.Helper.BELDEVAN.Client.LastOfYear;
                            }
                            else
                            {
                                userdate = (DateTime)HSDate.ConvertMtoS(DateTime.Now);
                            }
                        }
                    }
                    else
                    {
                        // A typed date must fall between the first day of the active year and
                        // DSRealDateOnActiveYear, comparing dates only. Outside that range an
                        // error is shown and no document is issued.
                        if (userDate.Miladi.Date < ActiceYears.GetFirstDayOfActiveYear.Miladi.Date || userDate.Miladi.Date > BL.Helper.BELDEVAN.DSRealDateOnActiveYear.Date)
                        {
                            validate = false;
                            CallSendError("تاريخ وارد شده معتبر نيست");
                        }
                        else
                        {
                            validate = true;
                            userdate = R_DocDate.ValidatedDate;
                        }
                    }
                    if (validate)
                    {

                        // The two-character working year is converted to Int16 for the call, for
                        // example "90" becomes 90.
                        SalaryDoc.CreateReserveDoc(BL.Helper.BELDEVAN.Client.LogedUserT3.Id, Convert.ToInt16(BL.Helper.BELDEVAN.Client.CurrenClient2CharYear), BL.Helper.BELDEVAN.Client.LogedUser.Id, rDocId, rControlCode, userdate);
                        CallSendMessage("سند با موفقيت تنظيم شد.");
                    }
                }
                StopWaitForm();
            }
            catch (Exception ex)
            {
                CallSendError("تنظيم سند با مشکال مواجه شد\n" + ex.Message);
                StopWaitForm();
            }
            #endregion

        }

        /// <summary>
        /// Deletes the T1 mapping for SelectedOrg after confirmation and then rebinds the grid. It
        /// does nothing when the grid has no rows.
        /// </summary>
        private void btnDel_3_Click(object sender, EventArgs e)
        {
            if (grvRltOrg.RowCount!=0)
            {
                int selectedRow = grvRltOrg.GetSelectedRows()[0];
                if (CallQuesstion("آيا از حذف رديف مطمئن هستيد؟"))
                {
                    try
                    {
                        // DeleteT1Map returns false when the mapping is used in a salary document.
                        // The user is told it cannot be removed, and the grid is not reloaded.
                        if (!OrganizationUnit.DeleteT1Map(BL.Helper.BELDEVAN.Client.LogedUserT3Id,SelectedOrg.Code))
                        {
                            CallSendError("از اطلاعات اين رديف در سند حقوق دستمزد استفاده شده است،امکان حذف وجود ندارد");
                            return;
                        }
                        // The list is read again for the current period and rebound, and
                        // RefreshDataSource redraws the grid.
                        orgList = ( SalaryT1.LoadT1Map((HSDate.Now.Year * 100) + HSDate.Now.Month, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code));
                        grdRltOrg.DataSource = orgList;
                        grdRltOrg.RefreshDataSource();
                        CallSendError("حذف با موفقیت انجام شد");
                    }
                    catch (Exception ex)
                    {
                        if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                        {
                            string ErrorText = "حذف اطلاعات با مشکل مواجه شد."+this.Name + ex.Message;
                            string mykey = LogSetting.GetXMLFromObject(ErrorText);
                            LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, mykey, RATES.BL.Helper.BELDEVAN.Client.LogedUser.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, ErrorText);
                        }
                        // The error is logged, then rethrown to the caller of the click handler.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
