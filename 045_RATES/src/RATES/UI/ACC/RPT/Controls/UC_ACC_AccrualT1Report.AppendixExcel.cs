/*
 * Builds one Excel workbook of appendix sheets for the accrual report, with one worksheet per
 * entry in sheetNames. Each sheet is filled from the report item whose AccrualT1Code matches
 * sheetCodes at the same index. The file name comes from the debit/credit choice, txtBgtSysTier,
 * Year and _Month, and any file already at that path under SelectedPath is deleted first. Each
 * sheet has a fixed header in rows 1–10, one data row per detail entry from row 11, then a total
 * row and a signature block that move down with the row count. Pages 4, 5 and 12 first fold small
 * entries into one summary row, which changes the lists inside the passed-in report. When export
 * logging is enabled, success or failure is written through LogSetting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.Acc.RPT;
using System.IO;
using OfficeOpenXml;
using static RATES.BL.Helper.BELDEVAN;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_AccrualT1Report : TELVEVIO.UI.Controls.BaseControl
    {
        #region Methods
        #region excel

        /// <summary>
        /// fName goes into the bordered box at B4 with a suffix, and title goes into the merged
        /// title row B2:L2. report supplies each sheet's data. Failures are shown through
        /// CallSendError and are not rethrown, so the caller gets no sign of success or failure.
        /// </summary>
        private void CreateExcelAppendix(string fName, string title, List<ACCRPTAccrualT1> report)
        {
            string fileExcelName = "";
            // Only the prefix depends on the combo: index 0 gives "SBT-D1-" and any other index
            // gives "SBT-C1-". The rest is the same for both, for example "SBT-D1-" + tier text +
            // "-13" + Year + _Month + ".xlsx".
            if (cmbDebit.SelectedIndex == 0)
            {
                fileExcelName = "SBT-D1-" + txtBgtSysTier.Text + "-13" + Year.ToString() + _Month + ".xlsx";
            }
            else
            {
                fileExcelName = "SBT-C1-" + txtBgtSysTier.Text + "-13" + Year.ToString() + _Month + ".xlsx";
            }
            // The time is read once, before the sheet loop, so every sheet shows the same
            // preparation date in L5.
            string today = HSDate.Now.ToString();
            string filePathName = Path.Combine(SelectedPath, fileExcelName);
            try
            {
                // The old file is removed so the package starts with an empty workbook. Otherwise
                // ExcelPackage would open the existing workbook, and the sheet names added below
                // would clash with sheets already in it.
                if (File.Exists(filePathName))
                {
                    File.Delete(filePathName);
                }
            }
            catch (Exception e1)
            {
                // If the delete throws, for example because the file is locked, a message is
                // shown, the wait form is stopped and the method returns without creating any
                // sheet.
                CallSendError("لطفاً فايل مورد نظر را ببنديد"); StopWaitForm(); return;
            }
            // At this point the path holds no file. The package builds the workbook in memory and
            // writes it only at excel.Save().
            FileInfo fileToSave = new FileInfo(filePathName);
            try {
                using (ExcelPackage excel = new ExcelPackage(fileToSave))
                {
                    // page starts at 1 and goes up once per sheet, so it always equals i + 1. It
                    // is used in the sheet name, in M4, and to choose the sheets whose small
                    // entries are folded.
                    int page = 1;
                    // sheetNames and sheetCodes are read with the same index, so sheetCodes must
                    // have at least as many entries as sheetNames.
                    for (int i = 0; i < sheetNames.Count; i++)
                    {
                        int totalRow = 0;
                        // This fresh object is used only when no report item has the matching
                        // code. When several items match, the first one wins because of the break.
                        ACCRPTAccrualT1 accr = new ACCRPTAccrualT1();
                        foreach (ACCRPTAccrualT1 item in report)
                        {
                            if (item.AccrualT1Code == sheetCodes[i])
                            {
                                accr = item;
                                break;
                            }
                        }
                        // totalRow sets where the total row and the signature block go. It must
                        // equal the number of data rows written, which is why it is read again
                        // after folding.
                        totalRow = accr.AccrualT1Report.Count;
                        string ccode = "A";
                        string sheetname = "پیوست " + page.ToString();
                        // Each name carries the page number, so the names differ and Add does not
                        // meet a duplicate.
                        ExcelWorksheet worksheet = excel.Workbook.Worksheets.Add(sheetname);
                        // Columns 1 to 13 (A–M) are made bold. Column N is set only to a narrow
                        // width further down.
                        for (int j = 1; j < 15; j++)
                        {
                            worksheet.Column(j).Style.Font.Bold = true;
                            worksheet.Column(j).Style.Font.Family = 2;
                        }
                        // The cells across A to N are centred vertically, so text sits in the
                        // middle of the taller rows set below (heights 21, 40, 30).
                        worksheet.Cells["A:N"].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        // With right-to-left view, column A is drawn at the right edge, so the
                        // sheet reads from right to left.
                        worksheet.View.RightToLeft = true;
                        // Column A and row 1 are kept at 0.8 as thin margins. Column N and the row
                        // after the signature block get the same size at the end, framing the used
                        // area B2 to M.
                        worksheet.Column(1).Width = 0.8; worksheet.Row(1).Height = 0.8;

                        // Row 2 is the title band, merged from B to L and centred. Row 3 is a thin
                        // spacer.
                        ccode = "B2:L2";
                        worksheet.Cells[ccode].Value = title;
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Row(2).Height = 21;
                        worksheet.Row(3).Height = 0.8;
                        ccode = "B4:C4";
                        // fName plus a fixed suffix is written in B4:C4, inside a medium border on
                        // all four sides.
                        worksheet.Cells[ccode].Value = fName + "-۱";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Medium;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;

                        ccode = "G4:K4";
                        // G4:K4 shows the report period from MonthName and Year. M4 shows the
                        // appendix number, which is the current page.
                        worksheet.Cells[ccode].Value = "مربوط به " + MonthName + " ماه سال " + Year.ToString();
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "M4";
                        worksheet.Cells[ccode].Value = "پیوست شماره: " + page.ToString();
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        worksheet.Row(4).Height = 21;

                        // Row 5 pairs labels with values: the executing body title from
                        // txtExecSysTitle in C5:F5, the budget number from txtBgtNo in I5, and the
                        // shared date in L5. M5 gets only its label, with no value beside it.
                        ccode = "B5";
                        worksheet.Cells[ccode].Value = "عنوان دستگاه اجرایی:";
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        ccode = "C5:F5"; worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Value = txtExecSysTitle.Text;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        ccode = "H5";
                        worksheet.Cells[ccode].Value = "شماره طبقه بندی بودجه ای :";
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        ccode = "I5";
                        worksheet.Cells[ccode].Value = txtBgtNo.Text;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        ccode = "K5";
                        worksheet.Cells[ccode].Value = "تاریخ تهیه گزارش:";
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        ccode = "L5";
                        worksheet.Cells[ccode].Value = today;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        ccode = "M5";
                        worksheet.Cells[ccode].Value = "صفحه:";
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        worksheet.Row(5).Height = 21;
                        worksheet.Row(6).Height = 18;
                        // Rows 7 to 10 form the table header. B7:B10 runs down all four rows for
                        // the row-number column. Row 7 carries this sheet's code (C7:G7) and name
                        // (H7:M7), taken from sheetCodes[i] and sheetNames[i].
                        ccode = "B7:B10";
                        worksheet.Cells[ccode].Value = "ردیف";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                            worksheet.Cells[ccode].Style.Border.Right.Style =
                            worksheet.Cells[ccode].Style.Border.Top.Style =
                            worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ccode = "C7:G7";
                        worksheet.Cells[ccode].Value = "کد ریز طبقه اشخاص: " + sheetCodes[i].ToString();
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ccode = "H7:M7";
                        worksheet.Cells[ccode].Value = "عنوان  ریزطبقه اشخاص: " + sheetNames[i];
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Row(7).Height = 40;
                        // Column B of the header and row 7 get solid fills. Rows 8 to 10 are
                        // filled separately below, so the whole header block B7:M10 ends up
                        // shaded.
                        worksheet.Cells["B7:B10"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells["B7:B10"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(218, 238, 243));
                        worksheet.Cells["C7:M7"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells["C7:M7"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(228, 223, 236));
                        // Row 8 groups the columns: C–G hold the account details, H–J the creditor
                        // details and K–L the amounts. M8:M10 is the remarks column and runs down
                        // to row 10.
                        ccode = "C8:G8";
                        worksheet.Cells[ccode].Value = "مشخصات حساب معین";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                          worksheet.Cells[ccode].Style.Border.Right.Style =
                          worksheet.Cells[ccode].Style.Border.Top.Style =
                          worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "H8:J8";
                        worksheet.Cells[ccode].Value = "مشخصات طلبکار";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "K8:L8";
                        worksheet.Cells[ccode].Value = "جمع مبلغ مستند به دفاتر مالی";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "M8:M10";
                        worksheet.Cells[ccode].Value = "ملاحظات";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Row(8).Height = 21;
                        worksheet.Cells["B8:M8"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells["B8:M8"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(218, 238, 243));
                        // Rows 9 and 10 hold the single-column headings. C and D each span both
                        // rows. E9:G9 sits over E10 (month), F10 (year) and G10 (unspecified),
                        // which the date logic in the data loop fills.
                        ccode = "C9:C10";
                        worksheet.Cells[ccode].Value = "کد";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "D9:D10";
                        worksheet.Cells[ccode].Value = "عنوان";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "E9:G9";
                        worksheet.Cells[ccode].Value = "سررسید";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "E10";
                        worksheet.Cells[ccode].Value = "ماه";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "F10";
                        worksheet.Cells[ccode].Value = "سال";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "G10";
                        worksheet.Cells[ccode].Value = "نا مشخص";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "H9:H10";
                        worksheet.Cells[ccode].Value = "کد جزء طبقه اشخاص *";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "I9:I10";
                        worksheet.Cells[ccode].Value = "کد ملی/شناسه ملی";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "J9:J10";
                        worksheet.Cells[ccode].Value = "عنوان";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        // Column K receives each entry's Remain. Column L has a heading but gets
                        // no value in data rows, only borders and fill.
                        ccode = "K9:K10";
                        worksheet.Cells[ccode].Value = "مبلغ";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "L9:L10";
                        worksheet.Cells[ccode].Value = "مبلغ تائید نشده**";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                        worksheet.Cells[ccode].Style.Border.Right.Style =
                        worksheet.Cells[ccode].Style.Border.Top.Style =
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells["B9:M9"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells["B9:M9"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(218, 238, 243));
                        worksheet.Row(9).Height = 23;
                        worksheet.Cells["B10:M10"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells["B10:M10"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(218, 238, 243));
                        worksheet.Row(10).Height = 21;
                        //تجميع سرفصل هاي با مقدار كمتر از 10درصد مدار در يک سرفصل
                        if (page == 4 || page == 5 || page == 12)
                        {
                            ACCRPTAccrualT1Details n = new ACCRPTAccrualT1Details();
                            n.T1FullCode = "سایر"; n.TenDigitCode = "سایر"; n.T1Name = "ساير"; n.TCode = 0; n.Remain = 0;
                            // The loop walks backward so that each Remove shifts only entries that
                            // were already checked. A forward loop would skip the entry right
                            // after each removal.
                            for (int k = totalRow - 1; k >= 0; k--)
                            {
                                // The test is a strict "less than" against 10% of the sheet total
                                // accr.Remain. Entries with zero or negative Remain also fall
                                // under it whenever the total is positive.
                                if (accr.AccrualT1Report[k].Remain < accr.Remain * 0.1)
                                {
                                    n.Remain += accr.AccrualT1Report[k].Remain;
                                    accr.AccrualT1Report.Remove(accr.AccrualT1Report[k]);
                                }
                            }
                            // The summary row is added only when the folded amounts sum to
                            // something other than zero. If nothing was folded, the list just
                            // keeps its remaining entries.
                            if (n.Remain != 0)
                            {
                                accr.AccrualT1Report.Add(n);
                            }
                            // The count is taken again so the total row and the signature block
                            // follow the shortened list.
                            totalRow = accr.AccrualT1Report.Count;
                        }
                        // j counts from 1. The sheet row is j + 10 and the list index is j - 1, so
                        // with j = 1 the first entry goes to row 11.
                        for (int j = 1; j <= accr.AccrualT1Report.Count; j++)
                        {
                            ccode = "B" + (j + 10).ToString();
                            string codeFinal = "B" + (j + 10).ToString() + ":M" + (j + 10).ToString();
                            // Only even j gets a fill, which bands rows 12, 14 and so on. Odd rows
                            // keep no fill.
                            if (j % 2 == 0)
                            {
                                worksheet.Cells[codeFinal].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[codeFinal].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(253, 233, 217));
                            }
                            // Column B holds the running number j, not a field of the entry. It
                            // restarts at 1 on every sheet.
                            worksheet.Cells[ccode].Value = j;
                            worksheet.Cells[codeFinal].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                            worksheet.Cells[codeFinal].Style.Border.Left.Style =
                              worksheet.Cells[codeFinal].Style.Border.Right.Style =
                              worksheet.Cells[codeFinal].Style.Border.Top.Style =
                              worksheet.Cells[codeFinal].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                            //پر كردن جدول

                            ccode = "C" + (j + 10).ToString();
                            worksheet.Cells[ccode].Value = accr.AccrualT1Report[j - 1].TCode;
                            ccode = "D" + (j + 10).ToString();
                            worksheet.Cells[ccode].Value = accr.AccrualT1Report[j - 1].TName;
                            // The month and year written below come from the HSDate form of the
                            // entry's date, not from the raw Date value.
                            HSDate date = (HSDate)accr.AccrualT1Report[j - 1].Date;
                            // A Date whose Year is 1 is treated as having no due date. A star goes
                            // in column G, and month and year stay empty.
                            if (accr.AccrualT1Report[j - 1].Date.Year == 1)
                            {
                                ccode = "G" + (j + 10).ToString();
                                worksheet.Cells[ccode].Value = "*";
                            }
                            else
                            {
                                ccode = "E" + (j + 10).ToString();
                                worksheet.Cells[ccode].Value = date.Month;
                                ccode = "F" + (j + 10).ToString();
                                worksheet.Cells[ccode].Value = date.Year;
                            }
                            ccode = "H" + (j + 10).ToString();
                            worksheet.Cells[ccode].Value = accr.AccrualT1Report[j - 1].T1FullCode;
                            ccode = "I" + (j + 10).ToString();
                            worksheet.Cells[ccode].Value = accr.AccrualT1Report[j - 1].TenDigitCode;
                            ccode = "J" + (j + 10).ToString();
                            worksheet.Cells[ccode].Value = accr.AccrualT1Report[j - 1].T1Name;
                            ccode = "K" + (j + 10).ToString();
                            // The "#,##0" format shows thousands separators and no decimals. For
                            // example, 1234567 displays as 1,234,567 while the cell keeps the
                            // number.
                            worksheet.Cells[ccode].Style.Numberformat.Format = "#,##0";
                            worksheet.Cells[ccode].Value = accr.AccrualT1Report[j - 1].Remain;
                        }
                        // The total row sits at totalRow + 11. For example, 3 data rows fill rows
                        // 11–13, so the total is on row 14. B to J merge under one label.
                        ccode = "B" + (totalRow + 1 + 10).ToString() + ":J" + (totalRow + 1 + 10).ToString();
                        worksheet.Cells[ccode].Value = "جمع";
                        worksheet.Cells[ccode].Merge = true;
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                          worksheet.Cells[ccode].Style.Border.Right.Style =
                          worksheet.Cells[ccode].Style.Border.Top.Style =
                          worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells[ccode].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(218, 238, 243));
                        ccode = "K" + (totalRow + 1 + 10).ToString();
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                          worksheet.Cells[ccode].Style.Border.Right.Style =
                          worksheet.Cells[ccode].Style.Border.Top.Style =
                          worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells[ccode].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(218, 238, 243));
                        worksheet.Cells[ccode].Style.Numberformat.Format = "#,##0";
                        // The total is accr.Remain taken from the report item, not a sum of the
                        // cells above. Folding moves amounts between rows but does not touch
                        // accr.Remain, so the total does not change after folding.
                        worksheet.Cells[ccode].Value = accr.Remain;
                        // L and M on the total row get borders and fill but no value. M is shaded
                        // grey to set it apart.
                        ccode = "L" + (totalRow + 1 + 10).ToString();
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                          worksheet.Cells[ccode].Style.Border.Right.Style =
                          worksheet.Cells[ccode].Style.Border.Top.Style =
                          worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells[ccode].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(218, 238, 243));
                        ccode = "M" + (totalRow + 1 + 10).ToString();
                        worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Left.Style =
                          worksheet.Cells[ccode].Style.Border.Right.Style =
                          worksheet.Cells[ccode].Style.Border.Top.Style =
                          worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        worksheet.Cells[ccode].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(128, 128, 128));

                        // The total row is taller (30), and the row after it is a 10-high spacer
                        // before the signature block.
                        worksheet.Row(totalRow + 1 + 10).Height = 30;
                        worksheet.Row(totalRow + 2 + 10).Height = 10;

                        //افزودن سطرهاي آخر و ماتريس آخر
                        ccode = "B" + (totalRow + 3 + 10).ToString() + ":D" + (totalRow + 3 + 10).ToString();
                        worksheet.Cells[ccode].Value = "تنظیم کننده";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Top.Style = worksheet.Cells[ccode].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                        // E:F has no title. It is merged and given a top border so the frame's top
                        // edge runs unbroken from B to M.
                        ccode = "E" + (totalRow + 3 + 10).ToString() + ":F" + (totalRow + 3 + 10).ToString();
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                        ccode = "G" + (totalRow + 3 + 10).ToString() + ":I" + (totalRow + 3 + 10).ToString();
                        worksheet.Cells[ccode].Value = "رییس اداره";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                        ccode = "J" + (totalRow + 3 + 10).ToString() + ":K" + (totalRow + 3 + 10).ToString();
                        worksheet.Cells[ccode].Value = "ذیحساب و مدیرکل امور مالی";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                        ccode = "L" + (totalRow + 3 + 10).ToString() + ":M" + (totalRow + 3 + 10).ToString();
                        worksheet.Cells[ccode].Value = "رییس دستگاه اجرایی";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Top.Style = worksheet.Cells[ccode].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;


                        // The middle row has no E:F cell. Only the B:D and L:M cells get side
                        // borders, which keeps the frame closed at both ends.
                        ccode = "B" + (totalRow + 4 + 10).ToString() + ":D" + (totalRow + 4 + 10).ToString();
                        worksheet.Cells[ccode].Value = "نام و نام خانوادگی و امضاء";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ccode = "G" + (totalRow + 4 + 10).ToString() + ":I" + (totalRow + 4 + 10).ToString();
                        worksheet.Cells[ccode].Value = "نام و نام خانوادگی و امضاء";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "J" + (totalRow + 4 + 10).ToString() + ":K" + (totalRow + 4 + 10).ToString();
                        worksheet.Cells[ccode].Value = "نام و نام خانوادگی و امضاء";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ccode = "L" + (totalRow + 4 + 10).ToString() + ":M" + (totalRow + 4 + 10).ToString();
                        worksheet.Cells[ccode].Value = "نام و نام خانوادگی و امضاء";
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        // The name row fills each role's slot from a text box: txtEditor under
                        // B:D, txtOrganDirector under G:I, txtFinanceDirector under J:K and
                        // txtExecSysDirector under L:M. E:F again stays empty and carries only the
                        // bottom border.
                        ccode = "B" + (totalRow + 5 + 10).ToString() + ":D" + (totalRow + 5 + 10).ToString();
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = worksheet.Cells[ccode].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Value = txtEditor.Text;
                        ccode = "E" + (totalRow + 5 + 10).ToString() + ":F" + (totalRow + 5 + 10).ToString();
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ccode = "G" + (totalRow + 5 + 10).ToString() + ":I" + (totalRow + 5 + 10).ToString();
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Value = txtOrganDirector.Text;
                        ccode = "J" + (totalRow + 5 + 10).ToString() + ":K" + (totalRow + 5 + 10).ToString();
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Value = txtFinanceDirector.Text;
                        ccode = "L" + (totalRow + 5 + 10).ToString() + ":M" + (totalRow + 5 + 10).ToString();
                        worksheet.Cells[ccode].Merge = true; worksheet.Cells[ccode].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[ccode].Style.Border.Right.Style = worksheet.Cells[ccode].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        worksheet.Cells[ccode].Value = txtExecSysDirector.Text;

                        // The row after the block is shrunk to 0.8 as the bottom margin. Column N
                        // (14) gets the same width as the right-hand margin.
                        worksheet.Row(totalRow + 6 + 10).Height = 0.8;
                        worksheet.Column(14).Width = 0.8;
                        // Columns B to M (2–13) are auto-fitted only after all values are written,
                        // so their widths reflect the final content. Columns A and N keep their
                        // 0.8 margin widths.
                        for (int INC = 2; INC < 14; INC++)
                        {
                            worksheet.Column(INC).AutoFit();
                        }

                        page++;
                    }
                    // The workbook is saved once, after every sheet is built. An exception in any
                    // sheet skips the save, and because the old file was deleted earlier, no file
                    // is left at the path.
                    excel.Save();
                    // After a successful save, a record of the file name and full path is stored
                    // in "Name=...,Path=..." form and as XML, flagged true. It is stored only when
                    // logging is enabled for this user, year and export type.
                    if (RATES.BL.LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)RATES.BL.Enums.LogOperationType.EXOutput))
                    {
                        string arguments2 = "Name=" + fileExcelName + ",Path=" + filePathName;
                        string XMLargoments2 = RATES.BL.LogSetting.GetXMLFromObject(arguments2);
                        RATES.BL.LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", true, (byte)RATES.BL.Enums.LogOperationType.EXOutput, XMLargoments2, Client.LogedUser.Id, Client.LogedUser.T3Id, arguments2);
                    }
                }
            }
            catch (Exception e1)
            {
                // On any failure during building or saving, the same record is stored with the
                // flag false. The exception message is then shown, and the exception is not
                // rethrown.
                if (RATES.BL.LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)RATES.BL.Enums.LogOperationType.EXOutput))
                {
                    string arguments2 = "Name=" + fileExcelName + ",Path=" + filePathName;
                    string XMLargoments2 = RATES.BL.LogSetting.GetXMLFromObject(arguments2);
                    RATES.BL.LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", false, (byte)RATES.BL.Enums.LogOperationType.EXOutput, XMLargoments2, Client.LogedUser.Id, Client.LogedUser.T3Id, arguments2);
                }
                 CallSendError(e1.Message);
            }
        }

        #endregion
        #endregion
    }
}
