/*
 * Imports one month of salary data from an Excel workbook the user picked into the control's
 * in-memory lists and grids. loadFromFile first reads the center code, year and month from the
 * file name, and refuses the import if that month is already stored or rows are already loaded. It
 * then reads six worksheets in a fixed order: organizational units, recruitment groups, benefits
 * and deductions, related organizations, personnel and monthly amounts. Each reference sheet
 * stages only codes that are not yet known, and all but the personnel sheet rename known entries
 * in place; a code repeated among new entries aborts the import. After the monthly sheet is read,
 * the staged lists are merged into the shared lists, the combo boxes are extended and the grids
 * are rebound, while most failures report through CallSendError, call ClearList and return.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using OfficeOpenXml;
using TELVEVIO.DATA.Types;
using RATES.BL;
using RATES.BL.Enums;
using RATES.BL.Acc;
using RATES.BL.AccUse;
using static RATES.BL.Helper.BELDEVAN;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Salary : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Takes no arguments. It reads the path in userSelectedFilePath and works only through
        /// fields of the control: date, t3c, the EndRowsheet counters, the Cs of each monthly row
        /// and the data lists. Sections run in sheet order and any rejection returns at once, so
        /// the monthly sheet is reached only after all five reference sheets have passed. Staged
        /// entries are merged only in the monthly section, so an early return never adds them to
        /// the shared lists.
        /// </summary>
        void loadFromFile()
        {
            // Case code for how complete the workbook is, derived below from three emptiness
            // flags. It is copied onto every imported monthly row as Cs and decides whether cost
            // centers are validated.
            short cs = 0;
            // Set when any org unit data row has no value in column B, the UniName column; one
            // empty cell is enough.
            bool IsCounterBoxIsEmpty = false;
            // Set when any monthly data row has no value in column G, the CostCenterCode column.
            bool IsOneSheetIsEmpty = false;
            // Set when any monthly data row has no value in column F, the UniCode column.
            bool IsAllSheetIsEmpty = false;
            // The staging lists are recreated on every call, so entries from an earlier aborted
            // read cannot be merged. They collect only items that the shared lists (unitsList,
            // grpRecList and the rest) do not already hold.
            unitsListNew = new System.Collections.Generic.List<SalaryOrgUnit>();
            grpRecListNew = new System.Collections.Generic.List<SalaryGroupRecruitment>();
            orgListNew = new System.Collections.Generic.List<SalaryT1>();
            docListNew = new System.Collections.Generic.List<SalaryDoc>();
            benefitListNew = new System.Collections.Generic.List<SalaryBenefit>();
            personnelListNew = new System.Collections.Generic.List<SalaryPersonnel>();

            try
            {
                // Row 1 holds the column headers on every sheet. Data rows are read from startRow
                // + 1, that is row 2, up to the sheet's last used row.
                int startRow = 1;
                // Any failure while taking the file name apart goes to the catch below and is
                // reported as a wrong file name. Examples are too few underscore-separated parts
                // or a year or month that is not a number.
                try
                {

                    // Splitting the full path on backslashes and taking the last piece leaves the
                    // bare file name with its extension. For example, a path ending in
                    // \P_77_1234_03.xlsx gives P_77_1234_03.xlsx.
                    string[] fs = { "\\" };
                    string[] filename = userSelectedFilePath.Split(fs, StringSplitOptions.RemoveEmptyEntries);
                    string tempFile = filename[filename.Count() - 1];
                    // The name is then split on underscores. Part 1 is the center code, part 2 the
                    // four-digit year and part 3 the month followed by the extension; part 0 is
                    // not checked. With P_77_1234_03.xlsx the parts are P, 77, 1234 and 03.xlsx.
                    string[] sep = { "_" };
                    filename = tempFile.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                    // A year shorter than four characters is rejected before conversion. Otherwise
                    // the number must equal the client's current year, and a year that is not a
                    // number throws into the catch.
                    if (filename[2].Length < 4 || Convert.ToInt32(filename[2]) != RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
                    {
                        CallSendError("سال مالي در نام فايل معتبر نمي\u200Cباشد");
                        return;
                    }
                    // The month is whatever precedes the first dot of part 3. It must be exactly
                    // two characters with a value from 1 to 12, so 03.xlsx passes while 3.xlsx
                    // (length 1) and 13.xlsx are rejected.
                    string[] mounth = { "." };
                    string[] mounthstr = filename[3].Split(mounth, StringSplitOptions.RemoveEmptyEntries);
                    if (mounthstr[0].Length != 2 || Convert.ToInt32(mounthstr[0]) < 1 || Convert.ToInt32(mounthstr[0]) > 12)
                    {
                        CallSendError("ماه وارد شده در نام فايل معتبر نمي\u200Cباشد");
                        return;
                    }
                    // Combines year and month into one number as year * 100 + month, taking the
                    // first two characters of part 3. For 1234 and 03.xlsx this gives 123403. The
                    // value is kept in the date field and stamped on every imported entity.
                    date = Convert.ToInt32(filename[2]) * 100 + Convert.ToInt32(filename[3].Substring(0, 2));
                    // The center code is compared exactly, case included, with the logged-in
                    // user's T3 code. A file from another center is therefore refused before any
                    // sheet is opened.
                    t3c = filename[1];
                    if (t3c != RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code)
                    {
                        CallSendError("شناسه مرکز فايل وارد شده با شناسه مرکز شما منطبق نيست ");
                        return;
                    }
                }
                catch (Exception ecx)
                {
                    if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                    {
                        string errorText = "نام فايل مورد نظر صحیح نيست." + this.Name + ecx.Message;
                        string errorXML = LogSetting.GetXMLFromObject(errorText);
                        LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, errorXML, Client.LogedUser.Id, Client.LogedUser.T3Id, errorText);
                    }
                    CallSendError("نام فايل مورد نظر صحیح نيست");
                    return;
                }

                // SalaryDoc.isLoad decides from the parsed month and center code whether reading
                // is allowed. A false result stops the import, and the message says this month's
                // file has already been saved.
                if (!SalaryDoc.isLoad(date, t3c))
                {
                    CallSendError("E02:مجاز به بازخواني نيستيد، فايل مربوط به اين ماه پيش از اين ذخيره شده است.");
                    return;
                }
                // Reading is refused while docList still has rows, so monthly rows from two files
                // are never mixed. As the message says, the user has to clear the loaded data
                // first.
                if (docList.Count > 0)
                {
                    CallSendError("E01:مجاز به بازخواني نيستيد،لطفاً قبل از خواندن فايل دکمه بازخواني را بزنيد.");
                    return;
                }
                // The package is opened in a using block, so the workbook file is released on
                // every exit path, including the many early returns below. A failure to open it
                // ends in the outermost catch.
                using (ExcelPackage p = new ExcelPackage(new System.IO.FileInfo(userSelectedFilePath)))
                {
                    ExcelWorkbook wrkBook = p.Workbook;
                    // A missing workbook ends silently, with no message. A workbook with fewer
                    // than six sheets is rejected, because six sheets are read below.
                    if (wrkBook == null) return;
                    if (wrkBook.Worksheets.Count < 6)
                    {
                        CallSendError(" تعداد سربرگ هاي فايل اکسل صحيح نيست." + "\n");
                        return;
                    }
                    // Sheets are taken by position, not by name. The tab order in the workbook
                    // must therefore be: org units, recruitment groups, benefits, related
                    // organizations, personnel and monthly data.
                    ExcelWorksheet wrkOrgUnit = wrkBook.Worksheets.First();
                    ExcelWorksheet wrkGrpRec = wrkBook.Worksheets[2];
                    ExcelWorksheet wrkBenfit = wrkBook.Worksheets[3];
                    ExcelWorksheet wrkT1 = wrkBook.Worksheets[4];
                    ExcelWorksheet wrkPrsnl = wrkBook.Worksheets[5];
                    ExcelWorksheet wrk = wrkBook.Worksheets[6];

                    // Pre-scan of the org unit names, used only to compute cs; no rows are stored
                    // here. A sheet with no used cells has a null Dimension, and the resulting
                    // exception goes to the outermost catch.
                    for (int i = startRow + 1; i <= wrkOrgUnit.Dimension.End.Row; i++)
                    {
                        if (wrkOrgUnit.Cells[i, 2].Value == null) IsCounterBoxIsEmpty = true;
                    }
                    // The same kind of pre-scan over the monthly sheet, checking UniCode (column
                    // F) and CostCenterCode (column G) on every data row.
                    for (int i = startRow + 1; i <= wrk.Dimension.End.Row; i++)
                    {
                        object value = wrk.Cells[i, 6].Value;
                        if (wrk.Cells[i, 7].Value == null) IsOneSheetIsEmpty = true;
                        if (value == null) IsAllSheetIsEmpty = true;
                    }

                    // The six conditions are mutually exclusive and cover all eight combinations
                    // of the flags, so exactly one applies. cs is 3 when nothing is missing and 1
                    // when every row has a cost center but a unit name or UniCode is missing. cs
                    // is 2 when only cost centers are missing, and 4 when cost centers are missing
                    // along with a unit name or UniCode. Example: all names and cost centers
                    // present but one monthly row without UniCode gives cs = 1.
                    if (IsCounterBoxIsEmpty && !IsOneSheetIsEmpty) cs = 1;
                    if (!IsCounterBoxIsEmpty && IsAllSheetIsEmpty && !IsOneSheetIsEmpty) cs = 1;
                    if (!IsCounterBoxIsEmpty && !IsAllSheetIsEmpty && IsOneSheetIsEmpty) cs = 2;
                    if (!IsCounterBoxIsEmpty && !IsAllSheetIsEmpty && !IsOneSheetIsEmpty) cs = 3;
                    if (IsCounterBoxIsEmpty && IsOneSheetIsEmpty) cs = 4;
                    if (!IsCounterBoxIsEmpty && IsAllSheetIsEmpty && IsOneSheetIsEmpty) cs = 4;

                    if (cs == 0)
                    {
                        CallSendError("فايل داده شده صحيح نيست.");
                        return;
                    }

                    #region واحد سازماني
                    // Org unit section (sheet 1). Its catch shows the full exception text and
                    // clears the lists but, unlike the later sections, writes nothing to the error
                    // log.
                    try
                    {
                        object cellValue1 = wrkOrgUnit.Cells[startRow, 1].Value;
                        object cellValue2 = wrkOrgUnit.Cells[startRow, 2].Value;
                        // Headers must read exactly UniCode and UniName. An empty header cell
                        // makes ToString throw, and this section's catch reports that as a format
                        // error.
                        if (cellValue1.ToString() != "UniCode" ||//a
                            cellValue2.ToString() != "UniName")//b
                        {
                            CallSendError("عنوان سرستون\u200Cهاي فايل داده شده در سربرگ واحد\u200Cهای سازماني صحیح نيستند");
                            ClearList();
                            return;
                        }
                        if (cellValue1 == null || cellValue2 == null)
                        {
                            CallSendError("سرستون\u200Cهای فايل داده شده در سربرگ واحد\u200Cهای سازماني خالي است");
                            ClearList();
                            return;
                        }
                        // Runs one row past the last used row. That extra row has only empty
                        // cells, which become empty strings and fail the acceptance test, so it
                        // adds nothing.
                        for (int i = startRow + 1; i <= (wrkOrgUnit.Dimension.End.Row) + 1; i++)
                        {
                            // Per-row guard: an exception inside one row is swallowed and that row
                            // is skipped with no message. The return statements inside still leave
                            // the whole method.
                            try
                            {
                                #region For Row

                                // Codes are upper-cased and trimmed, and names are only trimmed.
                                // An empty cell becomes an empty string so the test below can
                                // reject it.
                                string gdc_gdc_Code = (wrkOrgUnit.Cells[i, 1].Value == null) ? string.Empty : wrkOrgUnit.Cells[i, 1].Value.ToString().ToUpper().Trim(); //a
                                string gdc_gdc              = (wrkOrgUnit.Cells[i, 2].Value == null) ? string.Empty : wrkOrgUnit.Cells[i, 2].Value.ToString().Trim();//b
                                // A row is used only when both cells are filled and the code has
                                // at least two characters. A one-character code such as A is
                                // skipped without a message.
                                if (!string.IsNullOrEmpty(gdc_gdc_Code) &&
                                    !string.IsNullOrEmpty(gdc_gdc) &&
                                    gdc_gdc_Code.Length >= 2)
                                {
                                    bool flag = false;

                                    #region Compare DataBase Org Unit
   
                                    // Known codes are matched against unitsList without regard to
                                    // case, because the stored code is upper-cased too. A
                                    // different name in the file overwrites the stored name in
                                    // place, and flag marks the code as known so it is not staged.
                                    // Within one row, only the first matching stored entry is
                                    // renamed.
                                    if (unitsList.Count > 0)
                                    {
                                        for (int dbCounter = 0; dbCounter < unitsList.Count; dbCounter++)
                                        {
                                            if (unitsList[dbCounter].Code.ToUpper() == gdc_gdc_Code)
                                            {
                                                if (unitsList[dbCounter].Name != gdc_gdc && !flag)
                                                {
                                                    unitsList[dbCounter].Name = gdc_gdc;
                                                }
                                                flag = true;
                                            }
                                        }
                                    }


                                    #endregion
                                    #region Compare File Org Unit
                                    // Rejects a code already staged from an earlier row of this
                                    // sheet. Codes that matched unitsList are never staged, so a
                                    // repeated known code is not caught here. Each repetition
                                    // renames the stored unit again, and the last row's name
                                    // remains.
                                    bool flag1 = false;
                                    if (unitsListNew.Count > 0)
                                    {
                                        for (int fleCounter = 0; fleCounter < unitsListNew.Count; fleCounter++)
                                        {
                                            if (unitsListNew[fleCounter].Code.ToUpper() == gdc_gdc_Code)
                                            {
                                         
                                                flag1 = true;
                                                CallSendError(string.Format("در سربرگ واحد\u200Cهای سازماني کد واحد سازماني ({0}) ثبت شده است که پیش\u200Cاز این وجود دارد.{1} ثبت کد تکراری مجاز نيست{1}",
                                                   gdc_gdc_Code.ToString(),
                                                    System.Environment.NewLine));
                                                ClearList();
                                                return;
                                            }
                                        }
                                    }
                                    #endregion
                                    // Only codes unknown to unitsList are staged here. They are
                                    // stamped with the month value and center code taken from the
                                    // file name.
                                    if (!flag1 && !flag)
                                    {
                                       unitsListNew.Add(new SalaryOrgUnit() { Code = gdc_gdc_Code.ToString(), Name = gdc_gdc.ToString(), Date = date, T3Code = t3c });
                                    }
                                }
                                #endregion
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        CallSendError(string.Concat("فرمت فايل داده شده در سربرگ واحد\u200Cهاي سازماني صحیح نيست", Environment.NewLine, exp.ToString()));
                        ClearList();
                        return;
                    }

                    #endregion
                    #region گروه استخدامي
                    // Recruitment group section (sheet 2). Unlike the org unit section it has no
                    // per-row try, so a bad row ends the whole section through the catch below,
                    // which logs and reports it.
                    try
                    {
                        object cellValue9 = wrkGrpRec.Cells[startRow, 1].Value;//A
                        object cellValue10 = wrkGrpRec.Cells[startRow, 2].Value;//B

                        // Headers must be exactly RecruitmentGroupCode and RecruitmentGroupName.
                        // As before, an empty header cell throws into the catch.
                        if (cellValue9.ToString() != "RecruitmentGroupCode" ||
                            cellValue10.ToString() != "RecruitmentGroupName")
                        {
                            CallSendError("نام سرستون\u200Cهای فايل داده شده در سربرگ گروه\u200Cهای استخدامي صحیح نيستند");
                            ClearList();
                            return;
                        }
                        if (cellValue9 == null || cellValue10 == null)
                        {
                            CallSendError("سرستون\u200Cهای فايل داده شده در سربرگ گروه\u200Cهای استخدامي خالي است");
                            ClearList();
                            return;
                        }
                        // Reads up to the last used row only. The code is upper-cased and trimmed,
                        // and any non-empty code is accepted, with no two-character minimum.
                        for (int i = startRow + 1; i <= wrkGrpRec.Dimension.End.Row; i++)
                        {
                            string gdc_gce_Code = (wrkGrpRec.Cells[i, 1].Value == null) ? string.Empty : wrkGrpRec.Cells[i, 1].Value.ToString().ToUpper().Trim();
                            string gdc_gce = (wrkGrpRec.Cells[i, 2].Value == null) ? string.Empty : wrkGrpRec.Cells[i, 2].Value.ToString().Trim();

                            if (!string.IsNullOrEmpty(gdc_gce_Code) && !string.IsNullOrEmpty(gdc_gce) && gdc_gce_Code.Trim().Length >= 1)
                            {
                                bool flag = false;

                                #region Compare DataBase Org Recruitment
                                if (grpRecList.Count > 0)
                                {
                                    for (int dbCounter = 0; dbCounter < grpRecList.Count; dbCounter++)
                                    {
                                        // Existing groups are compared by exact code, without the
                                        // upper-casing of the stored code that the org unit
                                        // section applies. A match renames the stored group when
                                        // the file's name differs and keeps the row from being
                                        // staged.
                                        if (grpRecList[dbCounter].Code == gdc_gce_Code)
                                        {
                                            if (grpRecList[dbCounter].Name != gdc_gce && !flag)
                                            {
                                                grpRecList[dbCounter].Name = gdc_gce;
                                            }
                                            flag = true;
                                        }
                                    }
                                }
                                #endregion

                                #region Compare File Org Recruitment
                                bool flag1 = false;
                                if (grpRecListNew.Count > 0)
                                {
                                    for (int fleCounter = 0; fleCounter < grpRecListNew.Count; fleCounter++)
                                    {
                                        // Among staged groups, both code and name must be unique.
                                        // For each staged entry the code is compared first, then
                                        // the name, and either match aborts the import. Names of
                                        // groups already in grpRecList are not part of this check.
                                        if (grpRecListNew[fleCounter].Code == gdc_gce_Code)
                                        {
                                            flag1 = true;
                                            CallSendError(string.Format("در سربرگ گروه\u200Cهای استخدامي کد ({0}) تکراری ثبت شده\u200Cاست. ثبت اطلاعات تکراری مجاز نيست.",
                                                gdc_gce_Code));
                                            ClearList();
                                            return;
                                        }
                                        else if (grpRecListNew[fleCounter].Name == gdc_gce)
                                        {
                                            flag1 = true;
                                            CallSendError(string.Format("در سربرگ گروه\u200Cهای استخدامي عنوان (\"{0}\") تکراری ثبت شده\u200Cاست. ثبت اطلاعات تکراری مجاز نيست.",
                                                gdc_gce));
                                            ClearList();
                                            return;
                                        }
                                    }
                                }
                                #endregion

                                // New groups are stamped with date and t3c. Their names reach the
                                // recruitment group combo box only after the monthly sheet
                                // succeeds.
                                if (!flag1 && !flag)
                                {
                                    grpRecListNew.Add(new SalaryGroupRecruitment() { Code = gdc_gce_Code.ToString(), Name = gdc_gce.ToString(), Date = date, T3Code = t3c });
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Logs the failure when error logging is enabled for this center and year.
                        // It then shows the message with the exception appended, clears the lists
                        // and stops.
                        if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                        {

                            string errorText = "فرمت فايل داده شده در سربرگ گروه\u200Cهاي استخدامي صحیح نيست." + this.Name + exp.Message;
                            string errorXML = LogSetting.GetXMLFromObject(errorText);
                            LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, errorXML, Client.LogedUser.Id, Client.LogedUser.T3Id, errorText);
                        }
                        CallSendError(string.Concat("فرمت فايل داده شده در سربرگ گروه\u200Cهاي استخدامي صحیح نيست", "\n", exp));

                        ClearList();
                        return;
                    }
                    #endregion
                    #region مزایا و کسور
                    // Benefits and deductions section (sheet 3). Headers must be exactly
                    // SalaryCode, SalaryName and SalaryType.
                    try
                    {
                        object cellValue12 = wrkBenfit.Cells[startRow, 1].Value;//A
                        object cellValue13 = wrkBenfit.Cells[startRow, 2].Value;//B
                        object cellValue14 = wrkBenfit.Cells[startRow, 3].Value;//C

                        if (cellValue12.ToString() != "SalaryCode" || cellValue13.ToString() != "SalaryName" || cellValue14.ToString() != "SalaryType")
                        {
                            CallSendError("نام سر ستون هاي فايل داده شده در سربرگ مزايا و کسور صحیح نیستند");
                            ClearList();
                            return;
                        }
                        if (cellValue12 != null & cellValue13 != null & cellValue14 != null)
                        {
                            // The last used row of this sheet is kept in EndRowsheet3, a field
                            // shared with the rest of the control. EndRowsheet4 to EndRowsheet6
                            // are set the same way for the later sheets.
                            EndRowsheet3 = wrkBenfit.Dimension.End.Row;
                            for (int i = startRow + 1; i <= wrkBenfit.Dimension.End.Row; i++)
                            {
                                // A new object is created for every row. It is filled only for
                                // unknown codes, and staged only when flag2 stays false.
                                RATES.BL.Acc.SalaryBenefit sbtt = new RATES.BL.Acc.SalaryBenefit();

                                object BenefitCode = wrkBenfit.Cells[i, 1].Value;//A
                                object BenefitName = wrkBenfit.Cells[i, 2].Value;//B
                                object BenefitType = wrkBenfit.Cells[i, 3].Value;//C
                                // A row needs code, name and type, and one missing any of them is
                                // skipped without a message. Values are used as their ToString
                                // text, neither trimmed nor upper-cased.
                                if (BenefitCode != null && BenefitName != null && BenefitType != null)
                                {
                                    bool flag = false;
                                    bool flag2 = false;
                                    #region Compare DataBase Benefit
                                    if (benefitList.Count > 0)
                                    {
                                        for (int dbCounter = 0; dbCounter < benefitList.Count; dbCounter++)
                                        {
                                            // Matches benefitList by exact code text. The type
                                            // cell text 0 gives false, and any other text, such as
                                            // 1 or 2, gives true. Name and Type are written back
                                            // only when the name differs, so a row that changes
                                            // only the type leaves the stored Type unchanged.
                                            if (benefitList[dbCounter].Code == BenefitCode.ToString())
                                            {
                                                bool flag4 = false;
                                                if (BenefitType.ToString() == "0")
                                                {
                                                    flag4 = false;
                                                }
                                                else
                                                {
                                                    flag4 = true;
                                                }
                                                if (benefitList[dbCounter].Name != BenefitName.ToString() && !flag2)
                                                {
                                                    benefitList[dbCounter].Name = BenefitName.ToString();
                                                    benefitList[dbCounter].Type = flag4;


                                                }
                                                // flag and flag2 are always set together, so a known
                                                // code is neither filled into sbtt nor staged.
                                                flag2 = true;
                                                flag = true;
                                            }
                                        }
                                    }

                                    #endregion

                                    #region Compare Files Benefit
                                    bool flag1 = false;
                                    if (benefitListNew.Count > 0)
                                    {
                                        for (int fleCounter = 0; fleCounter < benefitListNew.Count; fleCounter++)
                                        {
                                            // For each staged benefit the name is compared before
                                            // the code. A repeated name or a repeated code among
                                            // new entries aborts the import.
                                            if (benefitListNew[fleCounter].Name == BenefitName.ToString())
                                            {
                                                flag1 = true;
                                                CallSendError("در سربرگ مزايا و کسور، نام مزايا/کسور تکراري وجود دارد.\n");
                                                ClearList();
                                                return;
                                            }
                                            else if (benefitListNew[fleCounter].Code == BenefitCode.ToString())
                                            {
                                                flag1 = true;
                                                CallSendError("در سربرگ مزايا و کسور، کد مزايا/کسور تکراري وجود دارد.\n");
                                                ClearList();
                                                return;
                                            }
                                        }
                                    }
                                    #endregion
                                    // A new code becomes a staged SalaryBenefit. It holds the
                                    // code, the name, a Type from the same 0-versus-other rule,
                                    // the month value and the center code. Example: a row 12,
                                    // Overtime, 0, with code 12 absent from benefitList, is staged
                                    // with Type false.
                                    if (!flag1)
                                    {
                                        if (!flag)
                                        {
                                            sbtt.Code = BenefitCode.ToString();
                                            sbtt.Name = BenefitName.ToString();

                                            if (BenefitType.ToString() == "0")
                                            {
                                                sbtt.Type = false;
                                            }
                                            else
                                            {
                                                sbtt.Type = true;
                                            }
                                            sbtt.Date = date;
                                            sbtt.T3Code = t3c;
                                        }
                                        if (!flag2)
                                        {
                                            benefitListNew.Add(sbtt);
                                        }
                                      
                                       
                                    }
                                }
                            }
                        }
                        else
                        {
                            CallSendError(" سر ستون هاي فايل داده شده در سربرگ مزايا و کسور خالي است");
                            ClearList();
                            return;
                        }
                    }
                    catch (Exception exp)
                    {
                        // Same logging and reporting as in the recruitment group section, with
                        // this sheet's message.
                        if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                        {
                            string errorText = "فرمت فايل داده شده در سربرگ \u200Cمزايا و کسور صحیح نيست." + this.Name + exp.Message;
                            string errorXML = LogSetting.GetXMLFromObject(errorText);
                            LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, errorXML, Client.LogedUser.Id, Client.LogedUser.T3Id, errorText);
                        }
                        CallSendError("فرمت فايل داده شده در سربرگ \u200Cمزايا و کسور صحیح نيست" + "\n" + exp);
                        ClearList();
                        return;
                    }
                    #endregion

                    #region سازمان هاي مرتبط
                    // Related organizations section (sheet 4), built like the benefit section but
                    // with only code and name. Headers must be OrgCode and OrgName; known codes
                    // are renamed in place and new codes are staged.
                    try
                    {
                        object cellValue3 = wrkT1.Cells[startRow, 1].Value;//A
                        object cellValue4 = wrkT1.Cells[startRow, 2].Value;//B
                        if (cellValue3.ToString() != "OrgCode" || cellValue4.ToString() != "OrgName")
                        {
                            CallSendError("نام سر ستون هاي فايل داده شده در سربرگ سازمان\u200Cهاي مرتبط صحیح نيستند");
                            ClearList();
                            return;
                        }
                        if (cellValue3 != null && cellValue4 != null)
                        {
                            EndRowsheet4 = wrkT1.Dimension.End.Row;
                            for (int i = startRow + 1; i <= wrkT1.Dimension.End.Row; i++)
                            {
                                RATES.BL.Acc.SalaryT1 t1 = new RATES.BL.Acc.SalaryT1();
                                object OrgCode = wrkT1.Cells[i, 1].Value;
                                object OrgName = wrkT1.Cells[i, 2].Value;
                                if (OrgCode != null && OrgName != null)
                                {
                                    bool flag = false;
                                    bool flag2 = false;
                                    #region Compare DataBase Bentity
                                    if (orgList.Count > 0)
                                    {
                                        for (int dbCounter = 0; dbCounter < orgList.Count; dbCounter++)
                                        {
                                            // Exact code match against orgList. A differing name
                                            // replaces the stored one, and the row is not staged.
                                            if (orgList[dbCounter].Code == OrgCode.ToString())
                                            {
                                                if (orgList[dbCounter].Name != OrgName.ToString() && !flag2)
                                                {
                                                    orgList[dbCounter].Name = OrgName.ToString();
                                                }
                                                flag2 = true;
                                                flag = true;
                                            }
                                        }
                                    }
                                    #endregion

                                    #region Compare Files Bentity
                                    bool flag1 = false;
                                    if (orgListNew.Count > 0)
                                    {
                                        for (int fleCounter = 0; fleCounter < orgListNew.Count; fleCounter++)
                                        {
                                            // Only a repeated code among staged organizations
                                            // aborts the import; repeated names are allowed in
                                            // this sheet.
                                            if (orgListNew[fleCounter].Code == OrgCode.ToString())
                                            {
                                                CallSendError("در سربرگ سازمان هاي مرتبط، کد سازمان مرتبط تکراري وجود دارد.\n");
                                                ClearList();
                                                return;

                                            }
                                        }
                                    }
                                    #endregion
                                    if (!flag1)
                                    {
                                        // An unknown code gets a filled SalaryT1 stamped with date
                                        // and t3c, and is staged. For a known code flag2 is true
                                        // and nothing is staged.
                                        if (!flag)
                                        {
                                            t1.Code = OrgCode.ToString();
                                            t1.Name = OrgName.ToString();
                                            t1.Date = date;
                                            t1.T3Code = t3c;

                                        }
                                        if (!flag2)
                                        {
                                            orgListNew.Add(t1);
                                        }
                                       
                                        
                                    }
                                }
                            }
                        }
                        else
                        {
                            CallSendError("نام سر ستون هاي فايل داده شده در سربرگ سازمان\u200Cهاي مرتبط خالي است");
                            ClearList();
                            return;
                        }
                    }
                    catch (Exception exp)
                    {
                        // Same logging and reporting as in the earlier sections, with this sheet's
                        // message.
                        if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                        {
                            string errorText = "فرمت فايل داده شده در سربرگ سازمان\u200Cهاي مرتبط صحیح نيست." + this.Name + exp.Message;
                            string errorXML = LogSetting.GetXMLFromObject(errorText);
                            LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, errorXML, Client.LogedUser.Id, Client.LogedUser.T3Id, errorText);
                        }
                        CallSendError("فرمت فايل داده شده در سربرگ سازمان\u200Cهاي مرتبط صحیح نيست" + "\n" + exp);

                        ClearList();
                        return;
                    }
                    #endregion
                    #region پرسنل
                    // Personnel section (sheet 5). All ten headers must match exactly, from
                    // PersonnelCode in column A to MaritalStatus in column J.
                    try
                    {
                        object cellValue6 = wrkPrsnl.Cells[startRow, 1].Value;
                        object cellValue7 = wrkPrsnl.Cells[startRow, 2].Value;
                        object cellValue8 = wrkPrsnl.Cells[startRow, 3].Value;
                        object cellValue9 = wrkPrsnl.Cells[startRow, 4].Value;
                        object cellValue10 = wrkPrsnl.Cells[startRow, 5].Value;
                        object cellValue11 = wrkPrsnl.Cells[startRow, 6].Value;
                        object cellValue12 = wrkPrsnl.Cells[startRow, 7].Value;
                        object cellValue13 = wrkPrsnl.Cells[startRow, 8].Value;
                        object cellValue14 = wrkPrsnl.Cells[startRow, 9].Value;
                        object cellValue15 = wrkPrsnl.Cells[startRow, 10].Value;
                        if (cellValue6.ToString() != "PersonnelCode" || cellValue7.ToString() != "NationalCode" || cellValue8.ToString() != "FirstName" || cellValue9.ToString() != "LastName" || cellValue10.ToString() != "FatherName" || cellValue11.ToString() != "Gender" || cellValue12.ToString() != "IDNumber" || cellValue13.ToString() != "BirthDate" || cellValue14.ToString() != "PlaceOfBirth" || cellValue15.ToString() != "MaritalStatus")
                        {
                            CallSendError("نام سر ستون هاي فايل داده شده در سربرگ اطلاعات پرسنل صحیح نیستند.");
                            ClearList();
                            return;
                        }
                        if (cellValue6 != null && cellValue7 != null && cellValue8 != null && cellValue9 != null && cellValue10 != null && cellValue11 != null && cellValue12 != null && cellValue13 != null && cellValue14 != null && cellValue15 != null)
                        {
                            EndRowsheet5 = wrkPrsnl.Dimension.End.Row;
                            for (int i = startRow + 1; i <= wrkPrsnl.Dimension.End.Row; i++)
                            {
                                RATES.BL.Acc.SalaryPersonnel spp = new RATES.BL.Acc.SalaryPersonnel();
                                object PersonnelCode = wrkPrsnl.Cells[i, 1].Value;
                                object NationalCode = wrkPrsnl.Cells[i, 2].Value;
                                object FirstName = wrkPrsnl.Cells[i, 3].Value;
                                object LastName = wrkPrsnl.Cells[i, 4].Value;
                                object FatherName = wrkPrsnl.Cells[i, 5].Value;
                                object GenderStatus = wrkPrsnl.Cells[i, 6].Value;
                                object IdNo = wrkPrsnl.Cells[i, 7].Value;
                                object BirthDate = wrkPrsnl.Cells[i, 8].Value;
                                object PlaceOfBirth = wrkPrsnl.Cells[i, 9].Value;
                                object MaritalStatus = wrkPrsnl.Cells[i, 10].Value;

                                // Every one of the ten cells must be filled; otherwise the row is
                                // skipped without a message.
                                if (PersonnelCode != null && NationalCode != null && FirstName != null && LastName != null && FatherName != null && GenderStatus != null && IdNo != null && BirthDate != null && PlaceOfBirth != null && MaritalStatus != null)
                                {
                                    bool flag = false;
                                    bool flag2 = false;
                                    bool flag3 = false;
                                    // A person counts as known by national code alone. Unlike the
                                    // other sections, known personnel are not updated from the
                                    // file; the row is simply not staged.
                                    if (personnelList.Count > 0)
                                    {
                                        foreach (SalaryPersonnel Sp in personnelList)
                                        {
                                            if (Sp.NationalCode == NationalCode.ToString())
                                            {
                                                flag3 = true;
                                                flag2 = true;
                                                break;
                                            }
                                        }
                                    }
                                    // Among staged persons, a repeated personnel code or national
                                    // code aborts the import. A national code found in
                                    // personnelList is never staged, so repeating it in the file
                                    // is not detected here.
                                    if (personnelListNew.Count > 0)
                                    {
                                        for (int fleCounter = 0; fleCounter < personnelListNew.Count; fleCounter++)
                                        {
                                            if (personnelListNew[fleCounter].PersonnelCode == PersonnelCode.ToString())
                                            {
                                                flag = true;
                                                CallSendError("در سربرگ اطلاعات پرسنلي،کد پرسنلي تکراري وجود دارد.\n");
                                                ClearList();
                                                return;
                                            }
                                            else if (personnelListNew[fleCounter].NationalCode == NationalCode.ToString())
                                            {
                                                flag = true;
                                                CallSendError("در سربرگ اطلاعات پرسنلي،کد ملي تکراري وجود دارد.\n");
                                                ClearList();
                                                return;
                                            }
                                        }
                                    }
                                    if (!flag)
                                    {
                                        // Builds the new person. Gender and marital status go
                                        // through Convert.ToInt16, so text that is not a number
                                        // throws and ends the section through its catch.
                                        if (!flag2)
                                        {
                                            spp.PersonnelCode = PersonnelCode.ToString();
                                            spp.NationalCode = NationalCode.ToString();
                                            spp.FirstName = FirstName.ToString();
                                            spp.LastName = LastName.ToString();
                                            spp.FatherName = FatherName.ToString();
                                            spp.GenderStatus = Convert.ToInt16(GenderStatus);
                                            spp.IdNo = IdNo.ToString();
                                            // The birth date text is converted implicitly to
                                            // HSDate. BirthDate receives its Miladi value, and
                                            // HSBirthDate keeps the HSDate itself.
                                            HSDate hsBirthDate = BirthDate.ToString();
                                            spp.BirthDate = hsBirthDate.Miladi;
                                            spp.PlaceOfBirth = PlaceOfBirth.ToString();
                                            spp.MaritalStatus = Convert.ToInt16(MaritalStatus);
                                            spp.Date = date;
                                            spp.T3Code = t3c;
                                            spp.HSBirthDate = hsBirthDate;
                                        }
                                        // flag3 always equals flag2, so only persons not found in
                                        // personnelList are staged.
                                        if (!flag3)
                                            personnelListNew.Add(spp);
                                        
                                       
                                    }
                                }
                            }
                        }
                        else
                        {
                            CallSendError(" سر ستون هاي فايل داده شده در سربرگ اطلاعات پرسنل خالي است");
                            ClearList();
                            return;
                        }
                    }
                    catch (Exception exp)
                    {
                        // Same logging and reporting as in the earlier sections, with this sheet's
                        // message.
                        if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                        {
                            string errorText = "فرمت فايل داده شده در سربرگ اطلاعات پرسنل صحیح نيست." + this.Name + exp.Message;
                            string errorXML = LogSetting.GetXMLFromObject(errorText);
                            LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, errorXML, Client.LogedUser.Id, Client.LogedUser.T3Id, errorText);
                        }
                        CallSendError("فرمت فايل داده شده در سربرگ اطلاعات پرسنل صحیح نيست" + "\n" + exp);
                        ClearList();
                        return;
                    }
                    #endregion
                    #region ماهانه
                    // Monthly data section (sheet 6). The merge of all staged lists into the
                    // shared lists happens inside this try, after the rows are read.
                    try
                    {
                        object cellValue1 = wrk.Cells[startRow, 1].Value;
                        object cellValue2 = wrk.Cells[startRow, 2].Value;
                        object cellValue3 = wrk.Cells[startRow, 3].Value;
                        object cellValue4 = wrk.Cells[startRow, 4].Value;
                        object cellValue5 = wrk.Cells[startRow, 5].Value;
                        object cellValue6 = wrk.Cells[startRow, 6].Value;
                        object cellValue7 = wrk.Cells[startRow, 7].Value;
                        bool flagMaxGCode=false;
                        // The seven headers must match exactly, from RecruitmentGroupCode in
                        // column A to CostCenterCode in column G.
                        if (cellValue1.ToString() != "RecruitmentGroupCode" || //a
                            cellValue2.ToString() != "SalaryCode" || //b
                            cellValue3.ToString() != "Amount" || //c
                            cellValue4.ToString() != "NationalCode" || //d
                            cellValue5.ToString() != "OrgCode" ||//e
                            cellValue6.ToString() != "UniCode" ||//f
                            cellValue7.ToString() != "CostCenterCode")//g
                        {
                            CallSendError("نام سر ستون هاي فايل داده شده در سربرگ اطلاعات ماهانه صحیح نیستند");
                            ClearList();
                            return;
                        }
                        // Asks whether the user's center is limited to a single recruitment group
                        // per file. The answer is applied to every monthly row below.
                        flagMaxGCode = RATES.BL.AccSalaryRestriction.checkSalaryRestriction(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                      
                        if (cellValue1 != null && cellValue2 != null && cellValue3 != null && cellValue4 != null && cellValue5 != null && cellValue6 != null && cellValue7 != null)
                        {
                            docListNew = new System.Collections.Generic.List<SalaryDoc>();
                            // The earlier guard returns when docList has rows, so docList is empty
                            // here and numbering starts at 1. The Count + 1 branch would continue
                            // numbering after existing rows.
                            int rowcntr = 1;
                            if (docList.Count > 0) rowcntr = docList.Count + 1;
                            EndRowsheet6 = wrk.Dimension.End.Row;
                            for (int i = startRow + 1; i <= wrk.Dimension.End.Row; i++)
                            {
                                object RecruitmentGroupCode = wrk.Cells[i, 1].Value;
                                object SalaryCode = wrk.Cells[i, 2].Value;
                                object Amount = wrk.Cells[i, 3].Value;
                                object NationalCode = wrk.Cells[i, 4].Value;
                                object orgCode = wrk.Cells[i, 5].Value;
                                object unitCode = wrk.Cells[i, 6].Value;
                                object CostCenterCode = wrk.Cells[i, 7].Value;
                                // Only group code, salary code and amount are required, and rows
                                // missing one of them are skipped. National code, org code,
                                // UniCode and cost center fall back to empty strings when blank.
                                if (RecruitmentGroupCode != null && SalaryCode != null && Amount != null)
                                {

                                    string GroupRecruitmentCode = RecruitmentGroupCode.ToString();
                                    string BenefitCode = SalaryCode.ToString();
                                    double amount = Convert.ToDouble(Amount);
                                    string nationalCode = "";
                                    string T1Code = "";
                                    string UnitCode = "";
                                    string _CostCenterCode = "";
                                    if (NationalCode != null) { nationalCode = NationalCode.ToString(); }
                                    string orgCodes = "";
                                    if (orgCode != null) { orgCodes = orgCode.ToString(); }
                                    if (unitCode != null) { UnitCode = unitCode.ToString(); }
                                    if (CostCenterCode != null) { _CostCenterCode = CostCenterCode.ToString(); }
                                    // Cost centers are validated only when cs is 1 or 3, the cases
                                    // in which every monthly row has one. The text must be exactly
                                    // six characters and must not equal 909999. For example, 12345
                                    // (five characters) aborts the import.
                                    if (cs == 1 || cs == 3)
                                    {
                                        if (_CostCenterCode.Length != 6 || _CostCenterCode == "909999")
                                        {
                                            CallSendError("در سربرگ اطلاعات مورد نياز ماهانه ،مرکز هزينه معتبر نيست.");
                                            ClearList();
                                            return;
                                        }
                                    }

                                    // With the restriction on, each row's group code is compared
                                    // with the first staged row's code. For rows with groups A, A,
                                    // B, the third row aborts the import.
                                    if (flagMaxGCode && docListNew.Count >= 1 && docListNew[0].GrpRecrCode != GroupRecruitmentCode)
                                    {
                                        CallSendError("در سربرگ اطلاعات مورد نياز ماهانه ،بيش از یک گروه استخدامي وجود دارد.\n");
                                        ClearList();
                                        return;
                                    }
                                    // Row numbers count accepted rows only. If data rows 2, 3 and
                                    // 5 are accepted and row 4 lacks an amount, they get Row 1, 2
                                    // and 3. UniCode is stored as UnitId and the org code as
                                    // T1Code.
                                    docListNew.Add(new SalaryDoc() { Row = rowcntr, GrpRecrCode = GroupRecruitmentCode, BenefitCode = BenefitCode, Amount = amount, PersonnelNationalCode = nationalCode, T1Code = orgCodes, UnitId = UnitCode, Date = date, T3Code = t3c, CC_Code = _CostCenterCode });
                                    rowcntr = rowcntr + 1;
                                }
                            }
                            // docList is replaced by the freshly read list. Every row then gets
                            // the same cs value, so all rows of one import share one case code.
                            docList = docListNew;
                            for (int counter = 0; counter < docList.Count; counter++)
                            {
                                docList[counter].Cs = cs;
                            }

                        }
                        else
                        {
                            CallSendError(" سر ستون هاي فايل داده شده در سربرگ اطلاعات ماهانه خالي است");
                            ClearList();
                            return;
                        }
                        
                        // Merging starts here. Each shared list either receives the staged entries
                        // through AddRange or, when empty, is replaced by the staging list itself.
                        // Staged entries are only codes absent from the shared list, so the merge
                        // adds no code the shared list already held.
                        if (unitsList.Count > 0)
                        {
                            unitsList.AddRange(unitsListNew);
                        }
                        else
                        {
                            unitsList = unitsListNew;
                        }
                        


                        // New recruitment group names are appended to the cmbRecrGrp items, and
                        // entries already in the combo are left as they are.
                        if (grpRecList.Count > 0)
                        {
                            grpRecList.AddRange(grpRecListNew);
                            foreach (SalaryGroupRecruitment sgg in grpRecListNew)
                            {
                                cmbRecrGrp.Properties.Items.Add(sgg.Name);
                            }
                        }
                        else
                        {
                            grpRecList = grpRecListNew;
                            foreach (SalaryGroupRecruitment sg in grpRecListNew)
                            {
                                cmbRecrGrp.Properties.Items.Add(sg.Name);
                            }
                        }

                        // New benefits are appended to cmbBenefits as code, a spaced dash and name
                        // when benefitList already had rows. When it was empty, code and name are
                        // joined directly with no separator.
                        if (benefitList.Count > 0)
                        {
                            benefitList.AddRange(benefitListNew);

                            foreach (SalaryBenefit sb in benefitListNew)
                            {
                                this.cmbBenefits.Properties.Items.Add(sb.Code + " - " + sb.Name);
                            }
                        }
                        else
                        {
                            benefitList = benefitListNew;
                            foreach (SalaryBenefit sb in benefitListNew)
                            {
                                this.cmbBenefits.Properties.Items.Add(sb.Code + sb.Name);
                            }
                        }
                        // Related organizations and personnel are merged the same way, without any
                        // combo box.
                        if (orgList.Count > 0)
                        {
                            orgList.AddRange(orgListNew);
                        }
                        else
                        {
                            orgList = orgListNew;
                        }
                        if (personnelList.Count > 0)
                        {
                            personnelList.AddRange(personnelListNew);
                        }
                        else
                        {
                            personnelList = personnelListNew;
                        }
                    }
                    catch (Exception exp)
                    {
                        // Logs and reports a failure of the monthly section. Unlike the earlier
                        // sections, this catch returns without calling ClearList.
                        if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                        {
                            string errorText = "فرمت فايل داده شده در سربرگ اطلاعات ماهانه صحیح نيست." + this.Name + exp.Message;
                            string errorXML = LogSetting.GetXMLFromObject(errorText);
                            LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, errorXML, Client.LogedUser.Id, Client.LogedUser.T3Id, errorText);
                        }
                        CallSendError("فرمت فايل داده شده در سربرگ اطلاعات ماهانه صحیح نيست" + "\n" + exp);
                        return;
                    }
                    #endregion

                    #region Recalc Grid
                    // Refreshes the mapped rows. For each row of accMappedList, the first benefit
                    // with the same code supplies BenfName and Type, and the first recruitment
                    // group with the same code supplies GrpRecName. Rows without a match keep
                    // their previous values. The five grids are then rebound to their lists and
                    // refreshed so they show the merged data.
                    if (accMappedList.Count > 0)
                    {
                        for (int accRow = 0; accRow < accMappedList.Count; accRow++)
                        {
                            foreach (RATES.BL.Acc.SalaryBenefit ben in benefitList)
                            {
                                if (ben.Code == accMappedList[accRow].BenfCode)
                                {
                                    accMappedList[accRow].BenfName = ben.Name;
                                    accMappedList[accRow].Type = ben.Type;

                                    break;
                                }
                            }
                            foreach (RATES.BL.Acc.SalaryGroupRecruitment grp in grpRecList)
                            {
                                if (grp.Code == accMappedList[accRow].GrpRecCode)
                                {
                                    accMappedList[accRow].GrpRecName = grp.Name;
                                    break;
                                }
                            }
                        }
                    }
                    ((DevExpress.XtraGrid.GridControl)grdBenefits).DataSource = accMappedList;
                    ((DevExpress.XtraGrid.GridControl)grdBenefits).RefreshDataSource();
                    ((DevExpress.XtraGrid.GridControl)grdOrganization).DataSource = unitsList;
                    ((DevExpress.XtraGrid.GridControl)grdOrganization).RefreshDataSource();
                    ((DevExpress.XtraGrid.GridControl)grdRltOrg).DataSource = orgList;
                    ((DevExpress.XtraGrid.GridControl)grdRltOrg).RefreshDataSource();
                    ((DevExpress.XtraGrid.GridControl)grdDoc).DataSource = docList;
                    ((DevExpress.XtraGrid.GridControl)grdDoc).RefreshDataSource();
                    ((DevExpress.XtraGrid.GridControl)grdPersonnel).DataSource = personnelList;
                    ((DevExpress.XtraGrid.GridControl)grdPersonnel).RefreshDataSource();
                    #endregion

                    // Reached only when every section finished without returning.
                    CallSendMessage("اطلاعات فايل با موفقیت بازخوانی شد");
                }



            }
            catch (Exception Exeption1)
            {
                // Last-resort handler for anything not caught inside, such as failing to open the
                // package or a sheet without used cells. The error is logged when enabled, and the
                // user sees one fixed message asking to close the file, whatever the cause.
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string errorText = "خواندن اطلاعات با مشکل مواجه شد." + this.Name + Exeption1.Message;
                    string errorXML = LogSetting.GetXMLFromObject(errorText);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, errorXML, Client.LogedUser.Id, Client.LogedUser.T3Id, errorText);
                }
                CallSendError("لطفاً فایل مورد نظر را ببندید");
            }

        }
    }
}
