/*
 * Exports the accrual entries held in `report` to an .xlsx workbook through EPPlus, using one of
 * two column layouts chosen by cmbDebit.SelectedIndex (2 or 3). CreateNewExcel first checks that
 * there is data and a target folder, deletes any earlier file at the same path, and then builds
 * one right-to-left sheet: a styled two-row header, then one row per AccrualT1Report entry. For
 * each layout it makes two passes over the same entries. The first sums Remain into fixed list
 * slots keyed by personnel type and TCode. The second writes the rows and uses those sums to
 * decide the code placed in column C. The package is saved at the end of its block, the outcome is
 * logged through LogSetting when logging is enabled, and any exception inside that block becomes
 * an error message for the user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RATES.BL;
using RATES.BL.AccUse;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Interfaces;
using TORRITRA.UI.Search;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.Enums;
using TELVEVIO.IO.Helper;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Drawing;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_AccrualT1Report : BaseControl
    {
        /// <summary>
        /// Builds the workbook for the ledger chosen in cmbDebit. It writes a two-row header, then
        /// one row per entry of every report in `report`. Column C holds the personnel type code.
        /// An entry of type 2 or 3 whose Remain is under a tenth of the total for its TCode and
        /// type gets 7 (type 2) or 8 (type 3) instead. Every outcome inside the main try is logged
        /// when logging is enabled for this user and year.
        /// </summary>
        private void CreateNewExcel()
        {

            // Nothing is created or deleted when there is no report. This check runs before the
            // file name is built and before any existing file is removed.
            if (report.Count == 0)
            {
                // Reports the empty report through CallSendError; nothing after this point runs,
                // so no folder check, file name or delete takes place.
                CallSendError("گزارشي تهيه نشده‌است.");
                // Leaving here also leaves SelectedPath unchecked, because the folder test comes
                // only after a non-empty report.
                return;
            }
            // A null path stops the export here, before Path.Combine is reached.
            if (SelectedPath == null)
            {
                // Error for a missing target folder, sent through the same CallSendError channel
                // as the empty-report case above.
                CallSendError("مسير ذخيره‌سازي فايل را مشخص کنيد.");
                return;
            }
            #region کد اصلاح شده

            string strDate = HSDate.Now.ToString();

            #endregion
            // fileName is assigned once, just below, from the selected ledger item, so this empty
            // start value is never used in a path.
            string fileName = "";
            // The file is named after the text of the chosen ledger item. Exporting the same
            // ledger to the same folder again targets the same file.
            fileName = cmbDebit.SelectedItem.ToString() + ".xlsx";


            // Every later step uses this single full path: the delete, the package, and both log
            // entries.
            string fileFullName = Path.Combine(SelectedPath, fileName);


            // This first try guards only the existence check and the delete. Any exception inside
            // it ends the method before a package is opened.
            try
            {
                // EPPlus opens an existing file given to ExcelPackage(FileInfo) and adds sheets to
                // it. Deleting first makes each export start from an empty workbook.
                if (File.Exists(fileFullName))
                {
                    // A file held open elsewhere cannot be deleted. Any exception here is reported
                    // as a request to close the file, and the export stops.
                    File.Delete(fileFullName);
                }
            }
            catch (Exception)
            {
                CallSendError("لطفاً فايل مورد نظر را ببنديد");
                // Closes the wait form before returning, so the user is not left with it open
                // after the failed delete.
                StopWaitForm();
                // No package is created on this path, so nothing is written to the chosen folder.
                return;
            }
            // The FileInfo points at a path that does not exist after the delete above. EPPlus
            // creates the file only when Save is called.
            FileInfo file = new FileInfo(fileFullName);
            // SheetName stays empty for any SelectedIndex other than 2 or 3. It is also copied
            // into both log strings at the end.
            string SheetName = string.Empty;
            // The sheet name and the branch below both follow the same SelectedIndex test. Index 2
            // is the receivables layout and index 3 is the payables layout.
            if (cmbDebit.SelectedIndex == 2)
                SheetName = "مطالبات";
            else if (cmbDebit.SelectedIndex == 3)
                SheetName = "بدهي";
            // The second try spans the whole package block: building the sheet, Save, and the
            // success log all run inside it, so an error in any of them is handled by the same
            // catch.
            try
            {
                // The package is disposed when the block ends, whether it completes or throws.
                // Exceptions raised anywhere inside reach the catch below, which logs a failure.
                // The earlier file was already deleted, so no file exists at this path unless Save
                // was reached.
                using (var xlPackage = new ExcelPackage(file))
                {
                    // Add a new worksheet to the empty workbook				
                    var worksheet = xlPackage.Workbook.Worksheets.Add(SheetName);

                    // The font is set on the two header rows only. Data rows keep the workbook
                    // default.
                    worksheet.Cells["A1:N1"].Style.Font.Name = "B Mitra";
                    // Row 2 gets the same font as row 1. This matters where a row-2 cell holds its
                    // own text, such as I2 and J2 in the receivables layout.
                    worksheet.Cells["A2:N2"].Style.Font.Name = "B Mitra";

                    // The sheet opens right to left, so column A shows at the right edge.
                    worksheet.View.RightToLeft = true;

                    // Running totals of Remain per TCode and personnel type. The first pass fills
                    // them completely. The second pass compares each entry against them, so both
                    // passes must see the same `report`.
                    List<long> valueSum = new List<long>();
                    // valueSum1 is the payables counterpart of valueSum. Both lists are built for
                    // every export, but each layout branch reads only its own list.
                    List<long> valueSum1 = new List<long>();
                    // The list size must exceed every index used in the receivables pass. The
                    // highest index used there is 57.
                    for (int ii = 0; ii < 60; ii++)
                    {
                        // Each slot starts at 0, so a code with no entries keeps a total of 0 and
                        // a threshold of 0.0.
                        valueSum.Add(0);
                    }
                    // The list size must exceed every index used in the payables pass. The highest
                    // index used there is 71.
                    for (int ii = 0; ii < 72; ii++)
                    {
                        // Slots are later addressed by fixed indices only. Adding a payables code
                        // therefore means picking an unused index below 72 or growing this loop,
                        // and then using that same index in both passes.
                        valueSum1.Add(0);
                    }

                    #region #اشخاص#حسابهای دریافتنی و پرداختنی
                    if (cmbDebit.SelectedIndex == 2)
                    {
                        #region # حسابهای دریافتنی
                        #region کد اوليه

                        //Header of table

                        worksheet.Row(1).Height = 20;
                        #region ستون 1
                        // Each single-column header spans rows 1 and 2 through a merge. The value
                        // is set on the merged range, so it lands in the top-left cell.
                        worksheet.Cells["A1:A2"].Merge = true;
                        // Header for the row-number column. Each data row writes countT - 1 under
                        // it.
                        worksheet.Cells["A1:A2"].Value = "رديف";
                        // Vertical centering matters here because the merged cell is two rows
                        // tall, and row 1 alone is 20 high.
                        worksheet.Cells["A1:A2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["A1:A2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        // Column A is the only receivables column that is auto-fitted. The
                        // payables layout skips this call, and the fixed width set further down
                        // replaces the result in both layouts.
                        worksheet.Cells["A1:A2"].AutoFitColumns();
                        #endregion

                        #region ستون 2
                        // Column B header. The column is hidden later, and each data row writes an
                        // empty string into it.
                        worksheet.Cells["B1:B2"].Merge = true;
                        worksheet.Cells["B1:B2"].Value = "نوع منابع";
                        worksheet.Cells["B1:B2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["B1:B2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 3
                        // Column C header. It sits over the only column whose value depends on the
                        // totals gathered in valueSum.
                        worksheet.Cells["C1:C2"].Merge = true;
                        worksheet.Cells["C1:C2"].Value = "نوع شخص";
                        worksheet.Cells["C1:C2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["C1:C2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 4
                        // Column D header. Rows fill it from TenDigitCode.
                        worksheet.Cells["D1:D2"].Merge = true;
                        worksheet.Cells["D1:D2"].Value = "شناسه/کد ملي";
                        worksheet.Cells["D1:D2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["D1:D2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 5
                        // Column E header. Rows fill it from T1Name in one cell, with no split
                        // into parts.
                        worksheet.Cells["E1:E2"].Merge = true;
                        worksheet.Cells["E1:E2"].Value = "عنوان شخص حقوقي/نام شخص حقيقي";
                        worksheet.Cells["E1:E2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["E1:E2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 6
                        // Column F header. Rows always write an empty string here, so the column
                        // stays blank in the export.
                        worksheet.Cells["F1:F2"].Merge = true;
                        worksheet.Cells["F1:F2"].Value = "نام خانوادگي شخص حقيقي";
                        worksheet.Cells["F1:F2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["F1:F2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 7
                        // Column G header. Rows write the first three digits of TCode under it.
                        worksheet.Cells["G1:G2"].Merge = true;
                        worksheet.Cells["G1:G2"].Value = "حساب کل";
                        worksheet.Cells["G1:G2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["G1:G2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 8
                        // Column H header. Rows write the full TCode under it, so G and H show the
                        // same code at two lengths, for example 115 and 11501.
                        worksheet.Cells["H1:H2"].Merge = true;
                        worksheet.Cells["H1:H2"].Value = "حساب معين";
                        worksheet.Cells["H1:H2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["H1:H2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 9 , 10
                        // I1:J1 is merged across two columns, not two rows. Row 2 under it keeps
                        // separate sub-headers in I2 and J2.
                        worksheet.Cells["I1:J1"].Merge = true;
                        // The two-column header text lands in I1, the top-left cell of the merged
                        // I1:J1 range.
                        worksheet.Cells["I1:J1"].Value = "منابع داخلي";
                        worksheet.Cells["I1:J1"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["I1:J1"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;


                        // I2 and J2 are not merged, so they are styled one by one.
                        worksheet.Cells["I2"].Value = "حساب کل";
                        // I2 is a one-row cell, so vertical centering affects only its own row.
                        worksheet.Cells["I2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["I2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        // This J2 label is the same text that is reused in K's merged header
                        // below.
                        worksheet.Cells["J2"].Value = "موضوع مطالبات";
                        worksheet.Cells["J2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["J2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        #endregion

                        #region ستون 11
                        // Column K header. Rows fill it from T31.
                        worksheet.Cells["K1:K2"].Merge = true;
                        worksheet.Cells["K1:K2"].Value = "موضوع مطالبات";
                        worksheet.Cells["K1:K2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["K1:K2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 11
                        // Column L header for the balance. Rows fill it with Remain and give it a
                        // thousands format.
                        worksheet.Cells["L1:L2"].Merge = true;
                        worksheet.Cells["L1:L2"].Value = "مبلغ کل مانده (ریال)";
                        worksheet.Cells["L1:L2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["L1:L2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 12
                        // Column M header. Rows write an empty string under it.
                        worksheet.Cells["M1:M2"].Merge = true;
                        worksheet.Cells["M1:M2"].Value = "دلايل عدم وصول";
                        worksheet.Cells["M1:M2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["M1:M2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 13
                        // Column N header, the last receivables column. Rows fill it with the four
                        // leading characters of T1FullCode, parsed as a number.
                        worksheet.Cells["N1:N2"].Merge = true;
                        worksheet.Cells["N1:N2"].Value = "کد طبقه بندي اشخاص";
                        worksheet.Cells["N1:N2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["N1:N2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion
                        #endregion


                        //Header bordering
                        worksheet.Cells["A1:A2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // The chained assignment gives both the left and bottom borders the Thin
                        // style in one statement.
                        worksheet.Cells["B1:B2"].Style.Border.Left.Style = worksheet.Cells["B1:B2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // Each single-column header from C to H gets the same left-and-bottom pair
                        // as B.
                        worksheet.Cells["C1:C2"].Style.Border.Left.Style = worksheet.Cells["C1:C2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["D1:D2"].Style.Border.Left.Style = worksheet.Cells["D1:D2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["E1:E2"].Style.Border.Left.Style = worksheet.Cells["E1:E2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["F1:F2"].Style.Border.Left.Style = worksheet.Cells["F1:F2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["G1:G2"].Style.Border.Left.Style = worksheet.Cells["G1:G2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["H1:H2"].Style.Border.Left.Style = worksheet.Cells["H1:H2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // For I, the left border covers both rows, but the bottom border goes only
                        // on I1. That draws a line under the merged I1:J1 band and above the
                        // sub-headers.
                        worksheet.Cells["I1:I2"].Style.Border.Left.Style = worksheet.Cells["I1"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // J matches I: a left border on both rows and a bottom border only on J1.
                        // I2 and J2 therefore get no bottom border in this layout.
                        worksheet.Cells["J1:J2"].Style.Border.Left.Style = worksheet.Cells["J1"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // K and N also get a right border.
                        worksheet.Cells["K1:K2"].Style.Border.Left.Style = worksheet.Cells["K1:K2"].Style.Border.Bottom.Style = worksheet.Cells["K1:K2"].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        // L and M get the same left-and-bottom pair as the columns before K.
                        worksheet.Cells["L1:L2"].Style.Border.Left.Style = worksheet.Cells["L1:L2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["M1:M2"].Style.Border.Left.Style = worksheet.Cells["M1:M2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // N is the last column, so its right border closes the header box on that
                        // side.
                        worksheet.Cells["N1:N2"].Style.Border.Left.Style = worksheet.Cells["N1:N2"].Style.Border.Bottom.Style = worksheet.Cells["N1:N2"].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                        //رنگ سرستونها -A
                        worksheet.Cells["A1:N1"].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        // A cell needs a Solid pattern before it can take a background colour.
                        // EPPlus refuses to set a colour on a cell with no pattern, so the pattern
                        // line must stay above this one.
                        worksheet.Cells["A1:N1"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(32, 55, 102));

                        // Row 2 gets the same fill as row 1, so the merged header cells look like
                        // one band.
                        worksheet.Cells["A2:N2"].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        // Same colour values as row 1. Changing one without the other would split
                        // the header band into two shades.
                        worksheet.Cells["A2:N2"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(32, 55, 102));


                        //رنگ سرستونها -B
                        worksheet.Cells["A1:N1"].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        // White text gives contrast against the dark fill set above.
                        worksheet.Cells["A1:N1"].Style.Font.Color.SetColor(Color.FromArgb(255, 255, 255));
                        worksheet.Cells["A1:N1"].Style.Font.Bold = true;

                        // White bold text on the dark fill, for row 2 as well as row 1.
                        worksheet.Cells["A2:N2"].Style.Font.Color.SetColor(Color.FromArgb(255, 255, 255));
                        worksheet.Cells["A2:N2"].Style.Font.Bold = true;

                        //عرض ستونها
                        worksheet.Column(1).Width = 6.5;
                        // Widths are in Excel character units. They are set after the headers are
                        // written, so they take effect in the saved file whatever AutoFitColumns
                        // computed earlier.
                        worksheet.Column(2).Width = 9.5;
                        // The widths from C to N are fixed values, so a longer header text added
                        // later will not widen its column by itself.
                        worksheet.Column(3).Width = 18.5;
                        worksheet.Column(4).Width = 14.5;
                        worksheet.Column(5).Width = 33.5;
                        worksheet.Column(6).Width = 24.5;
                        worksheet.Column(7).Width = 28;
                        worksheet.Column(8).Width = 33.5;
                        worksheet.Column(9).Width = 15.5;
                        worksheet.Column(10).Width = 17;
                        // K, at 58, is one of the two widest columns along with N. It holds the
                        // subject text taken from T31.
                        worksheet.Column(11).Width = 58;
                        worksheet.Column(12).Width = 28.5;
                        worksheet.Column(13).Width = 48;
                        // N is given the same width as K, although its data is a short number
                        // parsed from T1FullCode.
                        worksheet.Column(14).Width = 58;


                        //مخفي کردن ستونها 
                        worksheet.Column(2).Hidden = true;
                        // Hidden columns still get a blank value in every data row. Column letters
                        // stay fixed, so K to N keep their positions.
                        worksheet.Column(9).Hidden = true;
                        // J is hidden along with I, so the whole I1:J1 band and both of its
                        // sub-headers are out of view. K is the first visible column after H.
                        worksheet.Column(10).Hidden = true;


                        // Reused for every cell address in the receivables pass. It is built as a
                        // column letter plus the row number.
                        string colNum = "";

                        //جمع کل تجمعي
                        for (int i = 0; i < report.Count; i++)
                        {
                            //گزارش  چک نشدنی
                            if (report[i].AccrualT1Report.Count > 0)
                            {
                                // First pass: sums Remain over all reports, not per report. The
                                // threshold in the second pass is therefore a share of the total
                                // across the whole export.
                                for (int j = 0; j < report[i].AccrualT1Report.Count; j++)
                                {
                                    // The TCode picks the slot. A TCode not listed below adds to
                                    // no total.
                                    int val = report[i].AccrualT1Report[j].TCode;

                                    // Personnel type 2 uses slots 0 to 27, in the order the codes
                                    // are listed.
                                    if (report[i].AccrualT1Report[j].PersonnelTypeCode == 2)
                                    {
                                        // 11501 is the first code in the receivables list, so its
                                        // type 2 total goes to slot 0.
                                        if (val == 11501)
                                        {
                                            // Every entry adds its own Remain to its slot. This
                                            // includes entries that the second pass will later
                                            // compare against that same total.
                                            valueSum[0] = valueSum[0] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11502)
                                        {
                                            // 11502 feeds slot 1. Each code from 11501 to 11521
                                            // maps to the slot numbered code minus 11501.
                                            valueSum[1] = valueSum[1] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11503)
                                        {
                                            // 11503 feeds slot 2. For example, entries of 600,000
                                            // and 400,000 leave this slot at 1,000,000.
                                            valueSum[2] = valueSum[2] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11504)
                                        {
                                            // 11504 feeds slot 3, following the code-minus-11501
                                            // rule.
                                            valueSum[3] = valueSum[3] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11505)
                                        {
                                            // 11505 feeds slot 4. The second pass reads slot 4 in
                                            // its own 11505 branch.
                                            valueSum[4] = valueSum[4] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11506)
                                        {
                                            // 11506 feeds slot 5. A Remain of 0 leaves the slot
                                            // unchanged.
                                            valueSum[5] = valueSum[5] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11507)
                                        {
                                            // 11507 feeds slot 6. Negative Remain values lower the
                                            // total, which also lowers the threshold for every
                                            // entry in this slot.
                                            valueSum[6] = valueSum[6] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11508)
                                        {
                                            // 11508 feeds slot 7.
                                            valueSum[7] = valueSum[7] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11509)
                                        {
                                            // 11509 feeds slot 8. Entries from different reports
                                            // in `report` all land in this one slot.
                                            valueSum[8] = valueSum[8] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11510)
                                        {
                                            // 11510 feeds slot 9.
                                            valueSum[9] = valueSum[9] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11511)
                                        {
                                            // 11511 feeds slot 10. For example, three entries of
                                            // 100,000 each total 300,000 here.
                                            valueSum[10] = valueSum[10] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11512)
                                        {
                                            // 11512 feeds slot 11.
                                            valueSum[11] = valueSum[11] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11513)
                                        {
                                            // 11513 feeds slot 12, still following the
                                            // code-minus-11501 rule.
                                            valueSum[12] = valueSum[12] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11514)
                                        {
                                            // 11514 feeds slot 13.
                                            valueSum[13] = valueSum[13] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11515)
                                        {
                                            // 11515 feeds slot 14.
                                            valueSum[14] = valueSum[14] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11516)
                                        {
                                            // 11516 feeds slot 15. The second pass must read index
                                            // 15 for this code, or the entry would be tested
                                            // against another code's total.
                                            valueSum[15] = valueSum[15] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11517)
                                        {
                                            // 11517 feeds slot 16.
                                            valueSum[16] = valueSum[16] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11518)
                                        {
                                            // 11518 feeds slot 17.
                                            valueSum[17] = valueSum[17] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11519)
                                        {
                                            // 11519 feeds slot 18.
                                            valueSum[18] = valueSum[18] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11520)
                                        {
                                            // 11520 feeds slot 19.
                                            valueSum[19] = valueSum[19] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11521)
                                        {
                                            // 11521 feeds slot 20, the last of the 115xx run.
                                            valueSum[20] = valueSum[20] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 12001)
                                        {
                                            // The 120xx codes start at slot 21, so 12001 goes to
                                            // 21 and 12004 goes to 24.
                                            valueSum[21] = valueSum[21] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 12002)
                                        {
                                            // 12002 feeds slot 22.
                                            valueSum[22] = valueSum[22] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 12003)
                                        {
                                            // 12003 feeds slot 23.
                                            valueSum[23] = valueSum[23] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 12004)
                                        {
                                            // 12004 feeds slot 24, the last of the 120xx run.
                                            valueSum[24] = valueSum[24] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 18001)
                                        {
                                            // The 180xx codes follow at slot 25, so 18001 goes to
                                            // 25.
                                            valueSum[25] = valueSum[25] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 18002)
                                        {
                                            // 18002 feeds slot 26.
                                            valueSum[26] = valueSum[26] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 18003)
                                        {
                                            // 18003 feeds slot 27, the highest type 2 slot in the
                                            // receivables list.
                                            valueSum[27] = valueSum[27] + report[i].AccrualT1Report[j].Remain;
                                        }
                                    }
                                    else if (report[i].AccrualT1Report[j].PersonnelTypeCode == 3)
                                    {
                                        // Personnel type 3 uses slots 30 to 57 for the same code
                                        // list. Slots 28, 29, 58 and 59 are never touched.
                                        if (val == 11501)
                                        {
                                            // Type 3 entries for 11501 go to slot 30. Every type 3
                                            // slot is its type 2 slot plus 30.
                                            valueSum[30] = valueSum[30] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11502)
                                        {
                                            // 11502 for type 3 feeds slot 31, which is slot 1 plus
                                            // 30.
                                            valueSum[31] = valueSum[31] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11503)
                                        {
                                            // 11503 for type 3 feeds slot 32.
                                            valueSum[32] = valueSum[32] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11504)
                                        {
                                            // 11504 for type 3 feeds slot 33.
                                            valueSum[33] = valueSum[33] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11505)
                                        {
                                            // 11505 for type 3 feeds slot 34.
                                            valueSum[34] = valueSum[34] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11506)
                                        {
                                            // 11506 for type 3 feeds slot 35. Type 2 and type 3
                                            // totals for the same code are kept apart, so a type 3
                                            // entry is never measured against type 2 balances.
                                            valueSum[35] = valueSum[35] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11507)
                                        {
                                            // 11507 for type 3 feeds slot 36.
                                            valueSum[36] = valueSum[36] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11508)
                                        {
                                            // 11508 for type 3 feeds slot 37.
                                            valueSum[37] = valueSum[37] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11509)
                                        {
                                            // 11509 for type 3 feeds slot 38.
                                            valueSum[38] = valueSum[38] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11510)
                                        {
                                            // 11510 for type 3 feeds slot 39.
                                            valueSum[39] = valueSum[39] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11511)
                                        {
                                            // 11511 for type 3 feeds slot 40.
                                            valueSum[40] = valueSum[40] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11512)
                                        {
                                            // 11512 for type 3 feeds slot 41.
                                            valueSum[41] = valueSum[41] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11513)
                                        {
                                            // 11513 for type 3 feeds slot 42.
                                            valueSum[42] = valueSum[42] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11514)
                                        {
                                            // 11514 for type 3 feeds slot 43.
                                            valueSum[43] = valueSum[43] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11515)
                                        {
                                            // 11515 for type 3 feeds slot 44.
                                            valueSum[44] = valueSum[44] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11516)
                                        {
                                            // 11516 for type 3 feeds slot 45.
                                            valueSum[45] = valueSum[45] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11517)
                                        {
                                            // 11517 for type 3 feeds slot 46.
                                            valueSum[46] = valueSum[46] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11518)
                                        {
                                            // 11518 for type 3 feeds slot 47.
                                            valueSum[47] = valueSum[47] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11519)
                                        {
                                            // 11519 for type 3 feeds slot 48.
                                            valueSum[48] = valueSum[48] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11520)
                                        {
                                            // 11520 for type 3 feeds slot 49.
                                            valueSum[49] = valueSum[49] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 11521)
                                        {
                                            // 11521 for type 3 feeds slot 50, the last of the type
                                            // 3 115xx run.
                                            valueSum[50] = valueSum[50] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 12001)
                                        {
                                            // 12001 for type 3 feeds slot 51, which is slot 21
                                            // plus 30.
                                            valueSum[51] = valueSum[51] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 12002)
                                        {
                                            // 12002 for type 3 feeds slot 52.
                                            valueSum[52] = valueSum[52] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 12003)
                                        {
                                            // 12003 for type 3 feeds slot 53.
                                            valueSum[53] = valueSum[53] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 12004)
                                        {
                                            // 12004 for type 3 feeds slot 54.
                                            valueSum[54] = valueSum[54] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 18001)
                                        {
                                            // 18001 for type 3 feeds slot 55, which is slot 25
                                            // plus 30.
                                            valueSum[55] = valueSum[55] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 18002)
                                        {
                                            // 18002 for type 3 feeds slot 56.
                                            valueSum[56] = valueSum[56] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 18003)
                                        {
                                            // 18003 for type 3 feeds slot 57, the highest
                                            // receivables index. The list size of 60 must stay
                                            // above it.
                                            valueSum[57] = valueSum[57] + report[i].AccrualT1Report[j].Remain;
                                        }
                                    }
                                }
                            }
                        }

                        // Second pass, in the same report and entry order as the first. Output
                        // rows follow that order.
                        for (int i = 0; i < report.Count; i++)
                        {
                            //گزارش  چک نشدنی
                            if (report[i].AccrualT1Report.Count > 0)
                            {
                                // One sheet row per entry. Entries of every personnel type are
                                // written, not only types 2 and 3.
                                for (int j = 0; j < report[i].AccrualT1Report.Count; j++)
                                {
                                    //تعداد تکرار از بعد سردسیته جدول
                                    int countT = worksheet.Dimension.End.Row;
                                    // Dimension.End.Row is the last used row, so each entry goes
                                    // just below it. The header fills rows 1 to 2, so the first
                                    // entry lands on row 3 and gets row number 3 - 2 = 1. The next
                                    // entry lands on row 4 and gets 2.
                                    colNum = "A" + (countT + 1).ToString();

                                    //رديف
                                    worksheet.Cells[colNum].Value = countT - 1;

                                    // B is hidden, but it still receives an empty string in every
                                    // row.
                                    colNum = "B" + (countT + 1).ToString();
                                    //نوع منابع
                                    worksheet.Cells[colNum].Value = "";
                                    
                                    // Column C holds the type code written for this entry. It is 7
                                    // or 8 for small balances, otherwise PersonnelTypeCode.
                                    colNum = "C" + (countT + 1).ToString();
                                    //نوع شخص
                                    if (report[i].AccrualT1Report[j].PersonnelTypeCode == 2)
                                    {
                                        // Reads the slot that the first pass filled for the same
                                        // type and TCode.
                                        int val = report[i].AccrualT1Report[j].TCode;
                                        // Branches on the same TCode list as the first pass. The
                                        // slot read in each branch must be the one the first pass
                                        // filled for that code.
                                        if (val == 11501)
                                        {
                                            // The comparison uses strictly-less against a double.
                                            // Example: a total of 5,000,000 gives a threshold of
                                            // 500,000.0. A Remain of 499,999 is written as 7, and
                                            // a Remain of exactly 500,000 keeps 2. An entry's own
                                            // Remain is part of the total, so a sole non-negative
                                            // entry in its slot is never reclassified.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[0]))
                                            {
                                                // 7 marks a small-balance entry of personnel type 2.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // At or above the threshold, the original code 2 is
                                                // written unchanged.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11502)
                                        {
                                            // Reads slot 1, the type 2 total for 11502. For
                                            // example, a total of 2,400,000 gives a cut of
                                            // 240,000.0, so a Remain of 200,000 is written as 7.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[1]))
                                            {
                                                // Small-balance code for a type 2 entry of 11502.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // This branch runs only for type 2, so the value
                                                // written here is always 2.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11503)
                                        {
                                            // Reads slot 2 for 11503. With entries of 600,000 and
                                            // 400,000, the cut is 100,000.0 and both entries keep
                                            // 2.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[2]))
                                            {
                                                // Written when Remain is strictly below a tenth of
                                                // slot 2.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps the type 2 code for an 11503 balance at or
                                                // above the cut.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11504)
                                        {
                                            // Reads slot 3 for 11504. A total of 0 gives a cut of
                                            // 0.0, so only a negative Remain becomes 7.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[3]))
                                            {
                                                // Small-balance code for 11504.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11504.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11505)
                                        {
                                            // Reads slot 4 for 11505. Entries of 950,000 and
                                            // 50,000 give a cut of 100,000.0: the 50,000 entry
                                            // gets 7 and the 950,000 entry keeps 2.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[4]))
                                            {
                                                // Small-balance code for 11505.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11505.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11506)
                                        {
                                            // Reads slot 5 for 11506. The cut is computed again
                                            // for every entry, but it stays the same because the
                                            // slot no longer changes during this pass.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[5]))
                                            {
                                                // Small-balance code for 11506.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11506.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11507)
                                        {
                                            // Reads slot 6 for 11507. If the slot total is
                                            // -1,000,000, the cut is -100,000.0, so a Remain of
                                            // -150,000 becomes 7 while -50,000 keeps 2.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[6]))
                                            {
                                                // Small-balance code for 11507.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11507.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11508)
                                        {
                                            // Reads slot 7 for 11508.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[7]))
                                            {
                                                // Small-balance code for 11508.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11508.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11509)
                                        {
                                            // Reads slot 8 for 11509. The total includes entries
                                            // from every report in `report`, not only the report
                                            // this entry came from.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[8]))
                                            {
                                                // Small-balance code for 11509.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11509.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11510)
                                        {
                                            // Reads slot 9 for 11510. Ten equal entries of 100,000
                                            // total 1,000,000, and none is below the 100,000.0
                                            // cut, so all keep 2.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[9]))
                                            {
                                                // Small-balance code for 11510.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11510.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11511)
                                        {
                                            // Reads slot 10 for 11511. With three entries of
                                            // 100,000 the cut is 30,000.0, and each keeps 2.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[10]))
                                            {
                                                // Small-balance code for 11511.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11511.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11512)
                                        {
                                            // Reads slot 11 for 11512.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[11]))
                                            {
                                                // Small-balance code for 11512.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11512.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11513)
                                        {
                                            // Reads slot 12 for 11513.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[12]))
                                            {
                                                // Small-balance code for 11513.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11513.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11514)
                                        {
                                            // Reads slot 13 for 11514.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[13]))
                                            {
                                                // Small-balance code for 11514.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11514.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11515)
                                        {
                                            // Reads slot 14 for 11515.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[14]))
                                            {
                                                // Small-balance code for 11515.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11515.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11516)
                                        {
                                            // Reads slot 15 for 11516, the same index the first
                                            // pass used for this code.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[15]))
                                            {
                                                // Small-balance code for 11516.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11516.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11517)
                                        {
                                            // Reads slot 16 for 11517.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[16]))
                                            {
                                                // Small-balance code for 11517.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11517.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11518)
                                        {
                                            // Reads slot 17 for 11518.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[17]))
                                            {
                                                // Small-balance code for 11518.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11518.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11519)
                                        {
                                            // Reads slot 18 for 11519.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[18]))
                                            {
                                                // Small-balance code for 11519.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11519.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11520)
                                        {
                                            // Reads slot 19 for 11520.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[19]))
                                            {
                                                // Small-balance code for 11520.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11520.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11521)
                                        {
                                            // Reads slot 20 for 11521, the last 115xx code.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[20]))
                                            {
                                                // Small-balance code for 11521.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 11521.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 12001)
                                        {
                                            // Reads slot 21 for 12001, where the 120xx run begins.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[21]))
                                            {
                                                // Small-balance code for 12001.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 12001.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 12002)
                                        {
                                            // Reads slot 22 for 12002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[22]))
                                            {
                                                // Small-balance code for 12002.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 12002.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 12003)
                                        {
                                            // Reads slot 23 for 12003.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[23]))
                                            {
                                                // Small-balance code for 12003.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 12003.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 12004)
                                        {
                                            // Reads slot 24 for 12004.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[24]))
                                            {
                                                // Small-balance code for 12004.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 12004.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 18001)
                                        {
                                            // Reads slot 25 for 18001, where the 180xx run begins.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[25]))
                                            {
                                                // Small-balance code for 18001.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 18001.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 18002)
                                        {
                                            // Reads slot 26 for 18002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[26]))
                                            {
                                                // Small-balance code for 18002.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 18002.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 18003)
                                        {
                                            // Reads slot 27 for 18003, the last type 2 receivables
                                            // branch. A type 2 TCode past this point leaves column
                                            // C empty.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[27]))
                                            {
                                                // Small-balance code for 18003.
                                                worksheet.Cells[colNum].Value = 7;
                                            }
                                            else
                                            {
                                                // Keeps 2 for 18003.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                    }
                                    else if (report[i].AccrualT1Report[j].PersonnelTypeCode == 3)
                                    {
                                        // For type 2 and type 3 entries, a TCode matching none of
                                        // the branches writes nothing to column C. That cell stays
                                        // empty while the rest of the row is filled.
                                        int val = report[i].AccrualT1Report[j].TCode;
                                        // Type 3 codes are matched in the same order as type 2.
                                        // Each reads its type 2 slot plus 30.
                                        if (val == 11501)
                                        {
                                            // Same threshold rule as for type 2, read from slots
                                            // 30 to 57.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[30]))
                                            {
                                                // 8 marks a small-balance entry of personnel type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // This branch runs only for type 3, so the value
                                                // kept here is always 3.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11502)
                                        {
                                            // Reads slot 31 for 11502. For example, a type 3 total
                                            // of 800,000 gives a cut of 80,000.0, so a Remain of
                                            // 79,999 becomes 8.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[31]))
                                            {
                                                // Small-balance code for a type 3 entry of 11502.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11502.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11503)
                                        {
                                            // Reads slot 32 for 11503.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[32]))
                                            {
                                                // Small-balance code for 11503, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11503.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11504)
                                        {
                                            // Reads slot 33 for 11504. A single positive type 3
                                            // entry here keeps 3, because it makes up the whole
                                            // total.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[33]))
                                            {
                                                // Small-balance code for 11504, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11504.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11505)
                                        {
                                            // Reads slot 34 for 11505.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[34]))
                                            {
                                                // Small-balance code for 11505, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11505.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11506)
                                        {
                                            // Reads slot 35 for 11506. Type 2 entries of the same
                                            // code never count toward this total.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[35]))
                                            {
                                                // Small-balance code for 11506, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11506.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11507)
                                        {
                                            // Reads slot 36 for 11507.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[36]))
                                            {
                                                // Small-balance code for 11507, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11507.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11508)
                                        {
                                            // Reads slot 37 for 11508.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[37]))
                                            {
                                                // Small-balance code for 11508, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11508.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11509)
                                        {
                                            // Reads slot 38 for 11509.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[38]))
                                            {
                                                // Small-balance code for 11509, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11509.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11510)
                                        {
                                            // Reads slot 39 for 11510.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[39]))
                                            {
                                                // Small-balance code for 11510, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11510.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11511)
                                        {
                                            // Reads slot 40 for 11511.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[40]))
                                            {
                                                // Small-balance code for 11511, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11511.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11512)
                                        {
                                            // Reads slot 41 for 11512.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[41]))
                                            {
                                                // Small-balance code for 11512, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11512.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11513)
                                        {
                                            // Reads slot 42 for 11513.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[42]))
                                            {
                                                // Small-balance code for 11513, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11513.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11514)
                                        {
                                            // Reads slot 43 for 11514.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[43]))
                                            {
                                                // Small-balance code for 11514, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11514.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11515)
                                        {
                                            // Reads slot 44 for 11515.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[44]))
                                            {
                                                // Small-balance code for 11515, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11515.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11516)
                                        {
                                            // Reads slot 45 for 11516.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[45]))
                                            {
                                                // Small-balance code for 11516, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11516.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11517)
                                        {
                                            // Reads slot 46 for 11517.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[46]))
                                            {
                                                // Small-balance code for 11517, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11517.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11518)
                                        {
                                            // Reads slot 47 for 11518.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[47]))
                                            {
                                                // Small-balance code for 11518, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11518.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11519)
                                        {
                                            // Reads slot 48 for 11519.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[48]))
                                            {
                                                // Small-balance code for 11519, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11519.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11520)
                                        {
                                            // Reads slot 49 for 11520.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[49]))
                                            {
                                                // Small-balance code for 11520, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11520.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 11521)
                                        {
                                            // Reads slot 50 for 11521.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[50]))
                                            {
                                                // Small-balance code for 11521, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 11521.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 12001)
                                        {
                                            // Reads slot 51 for 12001, the type 3 start of the
                                            // 120xx run.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[51]))
                                            {
                                                // Small-balance code for 12001, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 12001.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 12002)
                                        {
                                            // Reads slot 52 for 12002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[52]))
                                            {
                                                // Small-balance code for 12002, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 12002.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 12003)
                                        {
                                            // Reads slot 53 for 12003.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[53]))
                                            {
                                                // Small-balance code for 12003, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 12003.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 12004)
                                        {
                                            // Reads slot 54 for 12004.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[54]))
                                            {
                                                // Small-balance code for 12004, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 12004.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 18001)
                                        {
                                            // Reads slot 55 for 18001, the type 3 start of the
                                            // 180xx run.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[55]))
                                            {
                                                // Small-balance code for 18001, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 18001.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 18002)
                                        {
                                            // Reads slot 56 for 18002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[56]))
                                            {
                                                // Small-balance code for 18002, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 18002.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                        else if (val == 18003)
                                        {
                                            // Reads slot 57 for 18003, the last type 3 receivables
                                            // branch.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum[57]))
                                            {
                                                // Small-balance code for 18003, type 3.
                                                worksheet.Cells[colNum].Value = 8;
                                            }
                                            else
                                            {
                                                // Keeps 3 for 18003.
                                                worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Any personnel type other than 2 or 3 is written as-is.
                                        // No total is checked for it.
                                        worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                    }
                                    
                                    //کد ملي / شناسه ملي
                                    colNum = "D" + (countT + 1).ToString();
                                    // TenDigitCode is written as its own value, with no formatting
                                    // applied.
                                    worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].TenDigitCode;

                                    //عنوان شخص حقوقي / نام شخص حقيقي
                                    colNum = "E" + (countT + 1).ToString();
                                    // T1Name is written whole into E, with no split into first and
                                    // last name, while F is left empty.
                                    worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].T1Name;

                                    //نام خانوادگي شخص حقيقي
                                    colNum = "F" + (countT + 1).ToString();
                                    // F stays empty in every row of this layout.
                                    worksheet.Cells[colNum].Value = "";

                                    //کد کل
                                    colNum = "G" + (countT + 1).ToString();
                                    // The general-account column takes the first three digits of
                                    // TCode's decimal text. For example, 11501 gives "115", which
                                    // becomes 115. A TCode with fewer than three digits makes
                                    // Substring throw, and the catch below logs the export as
                                    // failed.
                                    int tcodeGK = System.Convert.ToInt32(report[i].AccrualT1Report[j].TCode.ToString().Substring(0, 3));
                                    // Written as an int, so Excel holds it as the number 115
                                    // rather than the text "115".
                                    worksheet.Cells[colNum].Value = tcodeGK;

                                    //کد معین
                                    colNum = "H" + (countT + 1).ToString();
                                    // Column H carries the full TCode that column G was cut from.
                                    worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].TCode;

                                    //حساب کل منابع داخلي
                                    colNum = "I" + (countT + 1).ToString();
                                    worksheet.Cells[colNum].Value = "";

                                    //مطالبات
                                    colNum = "J" + (countT + 1).ToString();
                                    // J is hidden in this layout, and it is blank for every row.
                                    worksheet.Cells[colNum].Value = "";

                                    //موضوع مطالبات
                                    colNum = "K" + (countT + 1).ToString();
                                    // In the receivables layout, the subject text comes from T31
                                    // and goes to column K.
                                    worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].T31;

                                    //مبلغ کل مانده
                                    colNum = "L" + (countT + 1).ToString();
                                    // Remain is written as a number, not text, so the "#,#" format
                                    // below applies and Excel can still sum the column.
                                    worksheet.Cells[colNum].Value = report[i].AccrualT1Report[j].Remain;
                                    // "#,#" adds thousands separators: 1234567 shows as 1,234,567.
                                    // The format has no required digit, so a zero balance shows as
                                    // an empty-looking cell.
                                    worksheet.Cells[colNum].Style.Numberformat.Format = "#,#";

                                    //دلايل عدم وصول
                                    colNum = "M" + (countT + 1).ToString();
                                    // M stays empty for every row.
                                    worksheet.Cells[colNum].Value = "";


                                    //کد طبقه بندي اشخاص
                                    colNum = "N" + (countT + 1).ToString();
                                    // The classification column takes the first four characters of
                                    // T1FullCode's text. For example, 12345678 gives 1234. Text
                                    // shorter than four characters, or text that is not a number,
                                    // throws and ends the export in the catch below.
                                    int _fullCode = System.Convert.ToInt32(report[i].AccrualT1Report[j].T1FullCode.ToString().Substring(0, 4));
                                    // Written as a number, so a prefix such as 1234 sorts and
                                    // filters as a numeric value in Excel.
                                    worksheet.Cells[colNum].Value = _fullCode;

                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                    else if (cmbDebit.SelectedIndex == 3)
                    {
                        #region # بدهي
                        #region کد اوليه

                        //Header of table

                        worksheet.Row(1).Height = 20;
                        
                        #region ستون 1
                        worksheet.Cells["A1:A2"].Merge = true;
                        worksheet.Cells["A1:A2"].Value = "رديف";
                        worksheet.Cells["A1:A2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["A1:A2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 2
                        // B header. The column is hidden in this layout too.
                        worksheet.Cells["B1:B2"].Merge = true;
                        worksheet.Cells["B1:B2"].Value = "نوع منابع";
                        worksheet.Cells["B1:B2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["B1:B2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 3
                        // C header. Its values come from the payables second pass and the totals
                        // in valueSum1.
                        worksheet.Cells["C1:C2"].Merge = true;
                        worksheet.Cells["C1:C2"].Value = "نوع شخص";
                        worksheet.Cells["C1:C2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["C1:C2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 4
                        // D header. Rows take TenDigitCode.
                        worksheet.Cells["D1:D2"].Merge = true;
                        worksheet.Cells["D1:D2"].Value = "شناسه/کد ملي";
                        worksheet.Cells["D1:D2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["D1:D2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 5
                        // E header. Rows take T1Name.
                        worksheet.Cells["E1:E2"].Merge = true;
                        worksheet.Cells["E1:E2"].Value = "عنوان شخص حقوقي/نام شخص حقيقي";
                        worksheet.Cells["E1:E2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["E1:E2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 6
                        // F header. Rows always write an empty string under it.
                        worksheet.Cells["F1:F2"].Merge = true;
                        worksheet.Cells["F1:F2"].Value = "نام خانوادگي شخص حقيقي";
                        worksheet.Cells["F1:F2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["F1:F2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 7
                        // G header. Rows take the first three digits of TCode, for example 210 for
                        // 21001.
                        worksheet.Cells["G1:G2"].Merge = true;
                        worksheet.Cells["G1:G2"].Value = "حساب کل";
                        worksheet.Cells["G1:G2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["G1:G2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 8
                        // H header. Rows take the full TCode.
                        worksheet.Cells["H1:H2"].Merge = true;
                        worksheet.Cells["H1:H2"].Value = "حساب معين";
                        worksheet.Cells["H1:H2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["H1:H2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 9 , 10
                        // Unlike the receivables layout, I1 is a single unmerged cell here, and
                        // the sub-header sits in I2 below it.
                        worksheet.Cells["I1"].Value = "منابع داخلي";
                        // I1 has no merge, so its centering applies to a single one-row cell.
                        worksheet.Cells["I1"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["I1"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;


                        worksheet.Cells["I2"].Value = "حساب کل";
                        worksheet.Cells["I2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["I2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;


                        // J is merged across both header rows here and holds the debt subject. In
                        // the receivables layout, that role belongs to K.
                        worksheet.Cells["J1:J2"].Merge = true;
                        // Merged J header. Rows fill J from T13.
                        worksheet.Cells["J1:J2"].Value = "موضوع بدهي";
                        worksheet.Cells["J1:J2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["J1:J2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        #endregion

                        #region ستون 4
                        // From K onward, each payables column is one position left of its
                        // receivables counterpart: balance in K, reasons in L, classification in
                        // M.
                        worksheet.Cells["K1:K2"].Merge = true;
                        // Balance header in K. Rows fill K with Remain.
                        worksheet.Cells["K1:K2"].Value = "مبلغ کل مانده (ریال)";
                        worksheet.Cells["K1:K2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["K1:K2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 5
                        worksheet.Cells["L1:L2"].Merge = true;
                        // L header. Rows write an empty string under it.
                        worksheet.Cells["L1:L2"].Value = "دلایل عدم تسويه";
                        worksheet.Cells["L1:L2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["L1:L2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion

                        #region ستون 6
                        worksheet.Cells["M1:M2"].Merge = true;
                        // M header, the last payables column. Rows put four characters of
                        // T1FullCode, parsed as a number, under it.
                        worksheet.Cells["M1:M2"].Value = "کد طبقه بندي اشخاص";
                        worksheet.Cells["M1:M2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells["M1:M2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        #endregion
                        #endregion


                        //Header bordering
                        worksheet.Cells["A1:A2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // B to H each get left and bottom borders on their merged header, as in
                        // receivables.
                        worksheet.Cells["B1:B2"].Style.Border.Left.Style = worksheet.Cells["B1:B2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["C1:C2"].Style.Border.Left.Style = worksheet.Cells["C1:C2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["D1:D2"].Style.Border.Left.Style = worksheet.Cells["D1:D2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["E1:E2"].Style.Border.Left.Style = worksheet.Cells["E1:E2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["F1:F2"].Style.Border.Left.Style = worksheet.Cells["F1:F2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["G1:G2"].Style.Border.Left.Style = worksheet.Cells["G1:G2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells["H1:H2"].Style.Border.Left.Style = worksheet.Cells["H1:H2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // I1 and I2 are bordered separately because they are not merged in this
                        // layout.
                        worksheet.Cells["I1"].Style.Border.Left.Style = worksheet.Cells["I1"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // I2 gets its own bottom border, unlike I2 in the receivables layout, so
                        // the foot of the header is closed under column I.
                        worksheet.Cells["I2"].Style.Border.Left.Style = worksheet.Cells["I2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // J is merged across both rows here, so its borders cover the pair like
                        // the other single-column headers.
                        worksheet.Cells["J1:J2"].Style.Border.Left.Style = worksheet.Cells["J1:J2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // K gets only left and bottom borders here. It has no right border, unlike
                        // K in receivables.
                        worksheet.Cells["K1:K2"].Style.Border.Left.Style = worksheet.Cells["K1:K2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // L gets the same pair. In this layout only M adds a right border.
                        worksheet.Cells["L1:L2"].Style.Border.Left.Style = worksheet.Cells["L1:L2"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        // M is the last payables column and also gets a right border.
                        worksheet.Cells["M1:M2"].Style.Border.Left.Style = worksheet.Cells["M1:M2"].Style.Border.Bottom.Style = worksheet.Cells["M1:M2"].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                        //رنگ سرستونها -A
                        worksheet.Cells["A1:M1"].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        // The fill must be Solid before the colour is set, as in the receivables
                        // branch. The range stops at M here, not N.
                        worksheet.Cells["A1:M1"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(32, 55, 102));

                        // Row 2 is filled to M to match row 1.
                        worksheet.Cells["A2:M2"].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        worksheet.Cells["A2:M2"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(32, 55, 102));


                        //رنگ سرستونها -B
                        worksheet.Cells["A1:M1"].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        // White font across A1:M1 over the dark fill.
                        worksheet.Cells["A1:M1"].Style.Font.Color.SetColor(Color.FromArgb(255, 255, 255));
                        worksheet.Cells["A1:M1"].Style.Font.Bold = true;

                        // Row 2 also gets white text, so I2's sub-header reads like the rest of
                        // the band.
                        worksheet.Cells["A2:M2"].Style.Font.Color.SetColor(Color.FromArgb(255, 255, 255));
                        worksheet.Cells["A2:M2"].Style.Font.Bold = true;

                        //عرض ستونها
                        worksheet.Column(1).Width = 6.5;
                        // The payables widths continue the receivables widths with one fewer
                        // column. Column 9 here takes the width of receivables column 10, and so
                        // on.
                        worksheet.Column(2).Width = 9.5;
                        // Columns C to H use the same widths as receivables, because both layouts
                        // share those headers.
                        worksheet.Column(3).Width = 18.5;
                        worksheet.Column(4).Width = 14.5;
                        worksheet.Column(5).Width = 33.5;
                        worksheet.Column(6).Width = 24.5;
                        worksheet.Column(7).Width = 28;
                        worksheet.Column(8).Width = 33.5;
                        // Column 9, which is I, gets 17 even though it is hidden just below.
                        worksheet.Column(9).Width = 17;
                        // J, the subject column here, gets 58. That is the width K has in
                        // receivables, where K holds the subject.
                        worksheet.Column(10).Width = 58;
                        // K, the balance column here, gets 28.5, the width L has in receivables.
                        worksheet.Column(11).Width = 28.5;
                        worksheet.Column(12).Width = 48;
                        // M, the last column, matches J at 58.
                        worksheet.Column(13).Width = 58;


                        //مخفي کردن ستونها 
                        worksheet.Column(2).Hidden = true;
                        worksheet.Column(9).Hidden = true;


                        
                        //جمع کل تجمعي
                        for (int i = 0; i < report.Count; i++)
                        {
                            //گزارش  چک نشدنی
                            if (report[i].AccrualT1Report.Count > 0)
                            {
                                // First pass for payables: sums Remain across all reports per
                                // TCode and type, before any row is written.
                                for (int j = 0; j < report[i].AccrualT1Report.Count; j++)
                                {
                                    // Only the codes listed below feed a total. Any other code
                                    // adds nothing.
                                    int val = report[i].AccrualT1Report[j].TCode;

                                    // Type 2 entries are matched against the payables code list.
                                    // Codes missing from the list, such as 25005 and 25006, match
                                    // no branch and add to no total.
                                    if (report[i].AccrualT1Report[j].PersonnelTypeCode == 2)
                                    {
                                        // Type 2 codes fill slots 0 to 29 and then 66 to 71, in listing order.
                                        if (val == 21001)
                                        {
                                            // 21001 is the first payables code, so its type 2
                                            // total goes to slot 0.
                                            valueSum1[0] = valueSum1[0] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21002)
                                        {
                                            // 21002 feeds slot 1. From 21001 to 21010, the slot is
                                            // the code minus 21001.
                                            valueSum1[1] = valueSum1[1] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21003)
                                        {
                                            // 21003 feeds slot 2.
                                            valueSum1[2] = valueSum1[2] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21004)
                                        {
                                            // 21004 feeds slot 3.
                                            valueSum1[3] = valueSum1[3] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21005)
                                        {
                                            // 21005 feeds slot 4. For example, entries of 300,000
                                            // and 700,000 leave it at 1,000,000.
                                            valueSum1[4] = valueSum1[4] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21006)
                                        {
                                            // 21006 feeds slot 5.
                                            valueSum1[5] = valueSum1[5] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21007)
                                        {
                                            // 21007 feeds slot 6.
                                            valueSum1[6] = valueSum1[6] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21008)
                                        {
                                            // 21008 feeds slot 7.
                                            valueSum1[7] = valueSum1[7] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21009)
                                        {
                                            // 21009 feeds slot 8.
                                            valueSum1[8] = valueSum1[8] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21010)
                                        {
                                            // 21010 feeds slot 9, the last of the 210xx run.
                                            valueSum1[9] = valueSum1[9] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 22001)
                                        {
                                            // 22001 feeds slot 10, where the 220xx run begins.
                                            valueSum1[10] = valueSum1[10] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 22002)
                                        {
                                            // 22002 feeds slot 11.
                                            valueSum1[11] = valueSum1[11] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 23001)
                                        {
                                            // 23001 feeds slot 12, where the 230xx run begins.
                                            valueSum1[12] = valueSum1[12] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 23002)
                                        {
                                            // 23002 feeds slot 13.
                                            valueSum1[13] = valueSum1[13] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 23003)
                                        {
                                            // 23003 feeds slot 14.
                                            valueSum1[14] = valueSum1[14] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24001)
                                        {
                                            // 24001 feeds slot 15. From 24001 to 24013, the slot
                                            // is the code minus 23986.
                                            valueSum1[15] = valueSum1[15] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24002)
                                        {
                                            // 24002 feeds slot 16.
                                            valueSum1[16] = valueSum1[16] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24003)
                                        {
                                            // 24003 feeds slot 17.
                                            valueSum1[17] = valueSum1[17] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24004)
                                        {
                                            // 24004 feeds slot 18.
                                            valueSum1[18] = valueSum1[18] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24005)
                                        {
                                            // 24005 feeds slot 19.
                                            valueSum1[19] = valueSum1[19] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24006)
                                        {
                                            // 24006 feeds slot 20.
                                            valueSum1[20] = valueSum1[20] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24007)
                                        {
                                            // 24007 feeds slot 21.
                                            valueSum1[21] = valueSum1[21] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24008)
                                        {
                                            // 24008 feeds slot 22.
                                            valueSum1[22] = valueSum1[22] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24009)
                                        {
                                            // 24009 feeds slot 23.
                                            valueSum1[23] = valueSum1[23] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24010)
                                        {
                                            // 24010 feeds slot 24.
                                            valueSum1[24] = valueSum1[24] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24011)
                                        {
                                            // 24011 feeds slot 25.
                                            valueSum1[25] = valueSum1[25] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24012)
                                        {
                                            // 24012 feeds slot 26.
                                            valueSum1[26] = valueSum1[26] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24013)
                                        {
                                            // 24013 feeds slot 27, the last of the 240xx run.
                                            valueSum1[27] = valueSum1[27] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25001)
                                        {
                                            // 25001 feeds slot 28.
                                            valueSum1[28] = valueSum1[28] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25002)
                                        {
                                            // 25002 feeds slot 29. That is the last type 2 slot
                                            // before the type 3 range, which begins at 30.
                                            valueSum1[29] = valueSum1[29] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25003)
                                        {
                                            // 25003 jumps to slot 66, past the type 3 range of 30
                                            // to 65. The second pass reads 66 for this code as
                                            // well.
                                            valueSum1[66] = valueSum1[66] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25004)
                                        {
                                            // 25004 feeds slot 67.
                                            valueSum1[67] = valueSum1[67] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25007)
                                        {
                                            // 25007 feeds slot 68.
                                            valueSum1[68] = valueSum1[68] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 26001)
                                        {
                                            // 26001 feeds slot 69.
                                            valueSum1[69] = valueSum1[69] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 27001)
                                        {
                                            // 27001 feeds slot 70.
                                            valueSum1[70] = valueSum1[70] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 27002)
                                        {
                                            // 27002 feeds slot 71, the highest payables index. The
                                            // list size of 72 must stay above it.
                                            valueSum1[71] = valueSum1[71] + report[i].AccrualT1Report[j].Remain;
                                        }
                                    }
                                    else if (report[i].AccrualT1Report[j].PersonnelTypeCode == 3)
                                    {
                                        // Type 3 codes fill slots starting at 30, in listing
                                        // order, up to 65.
                                        if (val == 21001)
                                        {
                                            // For type 3 payables, 21001 goes to slot 30. Up to
                                            // 25002, each type 3 slot is its type 2 slot plus 30.
                                            valueSum1[30] = valueSum1[30] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21002)
                                        {
                                            // 21002 for type 3 feeds slot 31.
                                            valueSum1[31] = valueSum1[31] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21003)
                                        {
                                            // 21003 for type 3 feeds slot 32.
                                            valueSum1[32] = valueSum1[32] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21004)
                                        {
                                            // 21004 for type 3 feeds slot 33.
                                            valueSum1[33] = valueSum1[33] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21005)
                                        {
                                            // 21005 for type 3 feeds slot 34.
                                            valueSum1[34] = valueSum1[34] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21006)
                                        {
                                            // 21006 for type 3 feeds slot 35.
                                            valueSum1[35] = valueSum1[35] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21007)
                                        {
                                            // 21007 for type 3 feeds slot 36.
                                            valueSum1[36] = valueSum1[36] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21008)
                                        {
                                            // 21008 for type 3 feeds slot 37.
                                            valueSum1[37] = valueSum1[37] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21009)
                                        {
                                            // 21009 for type 3 feeds slot 38.
                                            valueSum1[38] = valueSum1[38] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 21010)
                                        {
                                            // 21010 for type 3 feeds slot 39.
                                            valueSum1[39] = valueSum1[39] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 22001)
                                        {
                                            // 22001 for type 3 feeds slot 40.
                                            valueSum1[40] = valueSum1[40] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 22002)
                                        {
                                            // 22002 for type 3 feeds slot 41.
                                            valueSum1[41] = valueSum1[41] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 23001)
                                        {
                                            // 23001 for type 3 feeds slot 42.
                                            valueSum1[42] = valueSum1[42] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 23002)
                                        {
                                            // 23002 for type 3 feeds slot 43.
                                            valueSum1[43] = valueSum1[43] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 23003)
                                        {
                                            // 23003 for type 3 feeds slot 44.
                                            valueSum1[44] = valueSum1[44] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24001)
                                        {
                                            // 24001 for type 3 feeds slot 45.
                                            valueSum1[45] = valueSum1[45] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24002)
                                        {
                                            // 24002 for type 3 feeds slot 46.
                                            valueSum1[46] = valueSum1[46] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24003)
                                        {
                                            // 24003 for type 3 feeds slot 47.
                                            valueSum1[47] = valueSum1[47] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24004)
                                        {
                                            // 24004 for type 3 feeds slot 48.
                                            valueSum1[48] = valueSum1[48] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24005)
                                        {
                                            // 24005 for type 3 feeds slot 49.
                                            valueSum1[49] = valueSum1[49] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24006)
                                        {
                                            // 24006 for type 3 feeds slot 50.
                                            valueSum1[50] = valueSum1[50] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24007)
                                        {
                                            // 24007 for type 3 feeds slot 51.
                                            valueSum1[51] = valueSum1[51] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24008)
                                        {
                                            // 24008 for type 3 feeds slot 52.
                                            valueSum1[52] = valueSum1[52] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24009)
                                        {
                                            // 24009 for type 3 feeds slot 53.
                                            valueSum1[53] = valueSum1[53] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24010)
                                        {
                                            // 24010 for type 3 feeds slot 54.
                                            valueSum1[54] = valueSum1[54] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24011)
                                        {
                                            // 24011 for type 3 feeds slot 55.
                                            valueSum1[55] = valueSum1[55] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24012)
                                        {
                                            // 24012 for type 3 feeds slot 56.
                                            valueSum1[56] = valueSum1[56] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 24013)
                                        {
                                            // 24013 for type 3 feeds slot 57.
                                            valueSum1[57] = valueSum1[57] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25001)
                                        {
                                            // 25001 for type 3 feeds slot 58, still its type 2
                                            // slot plus 30.
                                            valueSum1[58] = valueSum1[58] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25002)
                                        {
                                            // 25002 for type 3 feeds slot 59.
                                            valueSum1[59] = valueSum1[59] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25003)
                                        {
                                            // 25003 for type 3 feeds slot 60. Its type 2 total
                                            // sits at 66, so the plus-30 rule stops holding from
                                            // here on.
                                            valueSum1[60] = valueSum1[60] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25004)
                                        {
                                            // 25004 for type 3 feeds slot 61, while the type 2
                                            // total for this code is at 67.
                                            valueSum1[61] = valueSum1[61] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 25007)
                                        {
                                            // 25007 for type 3 feeds slot 62, while the type 2
                                            // total for this code is at 68.
                                            valueSum1[62] = valueSum1[62] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 26001)
                                        {
                                            // 26001 for type 3 feeds slot 63, while the type 2
                                            // total for this code is at 69.
                                            valueSum1[63] = valueSum1[63] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 27001)
                                        {
                                            // 27001 for type 3 feeds slot 64, while the type 2
                                            // total for this code is at 70.
                                            valueSum1[64] = valueSum1[64] + report[i].AccrualT1Report[j].Remain;
                                        }
                                        else if (val == 27002)
                                        {
                                            // 27002 for type 3 feeds slot 65, the last type 3
                                            // slot, while the type 2 total for this code is at 71.
                                            valueSum1[65] = valueSum1[65] + report[i].AccrualT1Report[j].Remain;
                                        }
                                    }
                                }
                            }
                        }
                        #region خطا
                        // Holds cell addresses for the payables pass, built the same way as colNum
                        // in the receivables pass.
                        string colNum1 = "";
                        #endregion
                        // The second payables pass must come after the first, so that every slot
                        // in valueSum1 already holds its full total when the comparisons run.
                        for (int i = 0; i < report.Count; i++)
                        {
                            //گزارش  چک نشدنی
                            if (report[i].AccrualT1Report.Count > 0)
                            {
                                // Rows are appended after the last used row, as in the receivables
                                // pass. The first entry goes on row 3 with row number 1.
                                for (int j = 0; j < report[i].AccrualT1Report.Count; j++)
                                {
                                    //تعداد تکرار از بعد سردسیته جدول
                                    int countT = worksheet.Dimension.End.Row;
                                    #region خطا
                                    // The address is rebuilt from countT for each column, so every
                                    // cell of one entry lands on the same row.
                                    colNum1 = "A" + (countT + 1).ToString();
                                    #endregion
                                    //رديف
                                    worksheet.Cells[colNum1].Value = countT - 1;

                                    #region خطا
                                    // B, hidden in this layout, receives an empty string for every
                                    // entry.
                                    colNum1 = "B" + (countT + 1).ToString();
                                    #endregion
                                    //نوع منابع
                                    worksheet.Cells[colNum1].Value = "";

                                    #region خطا
                                    // C address. Whether a value is written here depends on the
                                    // type and TCode branches below.
                                    colNum1 = "C" + (countT + 1).ToString();
                                    #endregion 
                                    //نوع شخص
                                    if (report[i].AccrualT1Report[j].PersonnelTypeCode == 2)
                                    {
                                        // Each comparison reads the slot that the first pass wrote
                                        // for the same type and TCode.
                                        int val = report[i].AccrualT1Report[j].TCode;
                                        // The payables list is matched in the same order as the
                                        // first pass. Each branch reads the slot that pass filled
                                        // for its code.
                                        if (val == 21001)
                                        {
                                            // Small-balance rule as in receivables: strictly less
                                            // than a tenth of the slot total gives 7 for type 2.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[0]))
                                            {
                                                #region خطا
                                                // Small-balance code for a type 2 entry of 21001.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // This branch runs only for type 2, so the value
                                                // kept here is always 2.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21002)
                                        {
                                            // Reads slot 1 for 21002. For example, a total of
                                            // 5,000,000 gives a cut of 500,000.0, and a Remain of
                                            // 499,999 becomes 7.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[1]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21002.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21003)
                                        {
                                            // Reads slot 2 for 21003.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[2]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21003.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21003.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21004)
                                        {
                                            // Reads slot 3 for 21004.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[3]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21004.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21004.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21005)
                                        {
                                            // Reads slot 4 for 21005. With entries of 300,000 and
                                            // 700,000, the cut is 100,000.0 and both keep 2.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[4]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21005.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21005.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21006)
                                        {
                                            // Reads slot 5 for 21006.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[5]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21006.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21006.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21007)
                                        {
                                            // Reads slot 6 for 21007.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[6]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21007.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21007.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21008)
                                        {
                                            // Reads slot 7 for 21008.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[7]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21008.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21008.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21009)
                                        {
                                            // Reads slot 8 for 21009.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[8]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21009.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21009.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21010)
                                        {
                                            // Reads slot 9 for 21010.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[9]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21010.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 21010.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 22001)
                                        {
                                            // Reads slot 10 for 22001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[10]))
                                            {
                                                #region خطا
                                                // Small-balance code for 22001.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 22001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 22002)
                                        {
                                            // Reads slot 11 for 22002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[11]))
                                            {
                                                #region خطا
                                                // Small-balance code for 22002.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 22002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 23001)
                                        {
                                            // Reads slot 12 for 23001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[12]))
                                            {
                                                #region خطا
                                                // Small-balance code for 23001.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 23001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 23002)
                                        {
                                            // Reads slot 13 for 23002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[13]))
                                            {
                                                #region خطا
                                                // Small-balance code for 23002.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 23002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 23003)
                                        {
                                            // Reads slot 14 for 23003.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[14]))
                                            {
                                                #region خطا
                                                // Small-balance code for 23003.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 23003.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24001)
                                        {
                                            // Reads slot 15 for 24001. A slot total of 0 gives a
                                            // cut of 0.0, so only a negative Remain becomes 7.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[15]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24001.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24002)
                                        {
                                            // Reads slot 16 for 24002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[16]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24002.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24003)
                                        {
                                            // Reads slot 17 for 24003.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[17]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24003.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24003.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24004)
                                        {
                                            // Reads slot 18 for 24004.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[18]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24004.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24004.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24005)
                                        {
                                            // Reads slot 19 for 24005.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[19]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24005.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24005.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24006)
                                        {
                                            // Reads slot 20 for 24006.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[20]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24006.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24006.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24007)
                                        {
                                            // Reads slot 21 for 24007.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[21]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24007.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24007.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24008)
                                        {
                                            // Reads slot 22 for 24008.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[22]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24008.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24008.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24009)
                                        {
                                            // Reads slot 23 for 24009.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[23]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24009.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24009.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24010)
                                        {
                                            // Reads slot 24 for 24010.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[24]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24010.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24010.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24011)
                                        {
                                            // Reads slot 25 for 24011.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[25]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24011.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24011.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24012)
                                        {
                                            // Reads slot 26 for 24012.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[26]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24012.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24012.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24013)
                                        {
                                            // Reads slot 27 for 24013.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[27]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24013.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 24013.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25001)
                                        {
                                            // Reads slot 28 for 25001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[28]))
                                            {
                                                #region خطا
                                                // Small-balance code for 25001.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 25001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25002)
                                        {
                                            // Reads slot 29 for 25002, the last type 2 slot below
                                            // 30.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[29]))
                                            {
                                                #region خطا
                                                // Small-balance code for 25002.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 25002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25003)
                                        {
                                            // Reads slot 66 for 25003, matching the slot the first
                                            // pass used for type 2 of this code.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[66]))
                                            {
                                                #region خطا
                                                // Small-balance code for 25003.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 25003.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25004)
                                        {
                                            // Reads slot 67 for 25004.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[67]))
                                            {
                                                #region خطا
                                                // Small-balance code for 25004.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 25004.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25007)
                                        {
                                            // Reads slot 68 for 25007.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[68]))
                                            {
                                                #region خطا
                                                // Small-balance code for 25007.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 25007.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 26001)
                                        {
                                            // Reads slot 69 for 26001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[69]))
                                            {
                                                #region خطا
                                                // Small-balance code for 26001.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 26001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 27001)
                                        {
                                            // Reads slot 70 for 27001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[70]))
                                            {
                                                #region خطا
                                                // Small-balance code for 27001.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 27001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 27002)
                                        {
                                            // Reads slot 71 for 27002, the last type 2 payables
                                            // branch.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[71]))
                                            {
                                                #region خطا
                                                // Small-balance code for 27002.
                                                worksheet.Cells[colNum1].Value = 7;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 2 for 27002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                    }
                                    else if (report[i].AccrualT1Report[j].PersonnelTypeCode == 3)
                                    {
                                        // As in receivables, a type 3 entry whose TCode matches
                                        // none of the branches leaves column C empty.
                                        int val = report[i].AccrualT1Report[j].TCode;
                                        // Type 3 payables read slots 30 to 65 in listing order.
                                        // That range includes 60 to 65 for 25003 to 27002, not 66
                                        // to 71.
                                        if (val == 21001)
                                        {
                                            // Type 3 entries below a tenth of their slot total are
                                            // written as 8.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[30]))
                                            {
                                                #region خطا
                                                // Small-balance code for a type 3 entry of 21001.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // This branch runs only for type 3, so the value
                                                // kept here is always 3.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21002)
                                        {
                                            // Reads slot 31 for 21002. A type 3 total of 1,200,000
                                            // gives a cut of 120,000.0, so a Remain of 119,000
                                            // becomes 8.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[31]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21002, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21003)
                                        {
                                            // Reads slot 32 for 21003.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[32]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21003, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21003.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21004)
                                        {
                                            // Reads slot 33 for 21004.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[33]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21004, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21004.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21005)
                                        {
                                            // Reads slot 34 for 21005.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[34]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21005, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21005.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21006)
                                        {
                                            // Reads slot 35 for 21006.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[35]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21006, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21006.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21007)
                                        {
                                            // Reads slot 36 for 21007.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[36]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21007, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21007.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21008)
                                        {
                                            // Reads slot 37 for 21008.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[37]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21008, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21008.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21009)
                                        {
                                            // Reads slot 38 for 21009.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[38]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21009, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21009.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 21010)
                                        {
                                            // Reads slot 39 for 21010.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[39]))
                                            {
                                                #region خطا
                                                // Small-balance code for 21010, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 21010.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 22001)
                                        {
                                            // Reads slot 40 for 22001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[40]))
                                            {
                                                #region خطا
                                                // Small-balance code for 22001, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 22001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 22002)
                                        {
                                            // Reads slot 41 for 22002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[41]))
                                            {
                                                #region خطا
                                                // Small-balance code for 22002, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 22002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 23001)
                                        {
                                            // Reads slot 42 for 23001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[42]))
                                            {
                                                #region خطا
                                                // Small-balance code for 23001, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 23001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 23002)
                                        {
                                            // Reads slot 43 for 23002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[43]))
                                            {
                                                #region خطا
                                                // Small-balance code for 23002, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 23002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 23003)
                                        {
                                            // Reads slot 44 for 23003.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[44]))
                                            {
                                                #region خطا
                                                // Small-balance code for 23003, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 23003.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24001)
                                        {
                                            // Reads slot 45 for 24001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[45]))
                                            {
                                                #region خطا
                                                // Small-balance code for 24001, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 24001.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24002)
                                        {
                                            // Reads slot 46 for 24002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[46]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24003)
                                        {
                                            // Reads slot 47 for 24003.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[47]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24004)
                                        {
                                            // Reads slot 48 for 24004.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[48]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24005)
                                        {
                                            // Reads slot 49 for 24005.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[49]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24006)
                                        {
                                            // Reads slot 50 for 24006.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[50]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24007)
                                        {
                                            // Reads slot 51 for 24007.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[51]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24008)
                                        {
                                            // Reads slot 52 for 24008.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[52]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24009)
                                        {
                                            // Reads slot 53 for 24009.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[53]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24010)
                                        {
                                            // Reads slot 54 for 24010.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[54]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24011)
                                        {
                                            // Reads slot 55 for 24011.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[55]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24012)
                                        {
                                            // Reads slot 56 for 24012.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[56]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 24013)
                                        {
                                            // Reads slot 57 for 24013, the last of the type 3
                                            // 240xx run.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[57]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25001)
                                        {
                                            // Reads slot 58 for 25001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[58]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25002)
                                        {
                                            // Reads slot 59 for 25002.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[59]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25003)
                                        {
                                            // Reads slot 60 for 25003, the type 3 slot the first
                                            // pass filled for this code.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[60]))
                                            {
                                                #region خطا
                                                // Small-balance code for 25003, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25004)
                                        {
                                            // Reads slot 61 for 25004.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[61]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 25007)
                                        {
                                            // Reads slot 62 for 25007.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[62]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 26001)
                                        {
                                            // Reads slot 63 for 26001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[63]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 27001)
                                        {
                                            // Reads slot 64 for 27001.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[64]))
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                        else if (val == 27002)
                                        {
                                            // Reads slot 65 for 27002, the last type 3 payables
                                            // branch. A type 3 TCode past it leaves column C
                                            // empty.
                                            if (report[i].AccrualT1Report[j].Remain < (0.1 * valueSum1[65]))
                                            {
                                                #region خطا
                                                // Small-balance code for 27002, type 3.
                                                worksheet.Cells[colNum1].Value = 8;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region خطا
                                                // Keeps 3 for 27002.
                                                worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                                #endregion
                                            }
                                        }
                                    }
                                    else
                                    {
                                        #region خطا
                                        // Personnel types other than 2 and 3 are written
                                        // unchanged, with no threshold check.
                                        worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].PersonnelTypeCode;
                                        #endregion
                                    }

                                    #region خطا
                                    // D gets TenDigitCode unchanged, as in receivables.
                                    colNum1 = "D" + (countT + 1).ToString();
                                    #endregion
                                    //کد ملي / شناسه ملي
                                    worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].TenDigitCode;

                                    #region خطا
                                    // E gets T1Name whole.
                                    colNum1 = "E" + (countT + 1).ToString();
                                    #endregion
                                    //عنوان شخص حقوقي / نام شخص حقيقي
                                    worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].T1Name;

                                    #region خطا
                                    // F stays blank in every payables row.
                                    colNum1 = "F" + (countT + 1).ToString();
                                    #endregion
                                    //نام خانوادگي شخص حقيقي
                                    worksheet.Cells[colNum1].Value = "";

                                    #region خطا
                                    // G address for this entry's row. The value is computed on the
                                    // next line.
                                    colNum1 = "G" + (countT + 1).ToString();
                                    #endregion
                                    //کد کل
                                    int tcodeGK = System.Convert.ToInt32(report[i].AccrualT1Report[j].TCode.ToString().Substring(0, 3));
                                    // Three-digit general account, as in the receivables pass. For
                                    // example, 21001 gives 210. A TCode with fewer than three
                                    // digits throws into the catch below.
                                    worksheet.Cells[colNum1].Value = tcodeGK;

                                    #region خطا
                                    // H gets the full TCode, so 21001 sits next to 210 in G.
                                    colNum1 = "H" + (countT + 1).ToString();
                                    #endregion
                                    //کد معین
                                    worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].TCode;

                                    #region خطا
                                    colNum1 = "I" + (countT + 1).ToString();
                                    #endregion
                                    //حساب کل منابع داخلي
                                    worksheet.Cells[colNum1].Value = "";

                                    #region خطا
                                    // In the payables layout, the subject comes from T13 and goes
                                    // to column J.
                                    colNum1 = "J" + (countT + 1).ToString();
                                    #endregion
                                    //موضوع بدهي
                                    worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].T13;

                                    #region خطا
                                    // K holds the balance in this layout, one column left of its
                                    // place in receivables.
                                    colNum1 = "K" + (countT + 1).ToString();
                                    #endregion
                                    //مبلغ کل مانده
                                    worksheet.Cells[colNum1].Value = report[i].AccrualT1Report[j].Remain;
                                    // Same "#,#" thousands format as the receivables balance
                                    // column. Zero shows as an empty-looking cell.
                                    worksheet.Cells[colNum1].Style.Numberformat.Format = "#,#";

                                    #region خطا
                                    // L stays blank in every row.
                                    colNum1 = "L" + (countT + 1).ToString();
                                    #endregion
                                    //دلايل عدم تسويه
                                    worksheet.Cells[colNum1].Value = "";

                                    #region خطا
                                    // M address. The four-character parse on the next line can
                                    // throw for short or non-numeric text.
                                    colNum1 = "M" + (countT + 1).ToString();
                                    #endregion
                                    //کد طبقه بندي اشخاص
                                    int _fullCode = System.Convert.ToInt32(report[i].AccrualT1Report[j].T1FullCode.ToString().Substring(0, 4));
                                    // First four characters of T1FullCode, as in the receivables
                                    // pass. Short or non-numeric text throws into the catch below.
                                    worksheet.Cells[colNum1].Value = _fullCode;
                                }
                            }
                        }
                        #endregion
                        
                    }
                    // Sends the success message through CallSendMessage. Save and the log step
                    // follow it inside the same try.
                    CallSendMessage("فايل مورد نظر با موفقيت ذخيره شد.");
                    // The workbook reaches disk only here. Every cell and style above exists in
                    // memory until this call.
                    xlPackage.Save();
                    // Logging runs only when IsLoggable allows it for this user, year and
                    // operation. Otherwise nothing is recorded, on success or on failure.
                    if (LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)LogOperationType.EXOutput))
                    {
                        // Example entry: "Name=" followed by the sheet name, then ",Path="
                        // followed by the full file path. The failure entry uses the same text.
                        string logString = "Name=" + SheetName + ",Path=" + fileFullName;
                        // The string converted by GetXMLFromObject and the plain logString are
                        // both passed to SaveLog below.
                        string strLog = LogSetting.GetXMLFromObject(logString);
                        // The third argument, true, marks this entry as a successful export.
                        LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", true, (byte)LogOperationType.EXOutput, strLog, ((IBaseObject)Client.LogedUser).Id, Client.LogedUser.T3Id, logString);
                    }
                }
            }
            catch (Exception ex)
            {
                // Anything thrown from the package block reaches here. That includes header
                // styling, the Substring and ToInt32 calls, Save, and the success logging itself.
                if (LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)LogOperationType.EXOutput))
                {
                    // Builds the same Name and Path text as the success entry. SheetName is empty
                    // here when the index was neither 2 nor 3.
                    string logString = "Name=" + SheetName + ",Path=" + fileFullName;
                    // Converted the same way as on the success path.
                    string strLog = LogSetting.GetXMLFromObject(logString);
                    // Same entry as on success, but with false as the third argument to mark a
                    // failed export.
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", false, (byte)LogOperationType.EXOutput, strLog, ((IBaseObject)Client.LogedUser).Id, Client.LogedUser.T3Id, logString);
                }
                // Only the exception message is shown to the user. The failure log entry above
                // holds just the sheet name and path.
                CallSendError(ex.Message);
                // The wait form is closed on this path and on the delete failure above, but not on
                // the early returns at the top.
                StopWaitForm();
            }
        }

    }
}
