/*
 * Writes the accrual report to an Excel workbook laid out as a printable summary form. CreateExcel
 * requires a non-empty report, a save folder and filled text boxes, then deletes earlier exports
 * under both derived file names before opening a fresh package. It draws a fixed grid of title,
 * header, twelve class rows, a total row and signature boxes, and calls CreateExcelAppendix. It
 * then fills the amounts by matching report codes against sheetCodes by position. The workbook is
 * saved once, and success and failure are both logged. Inputs come from the control's state:
 * report, sheetCodes, SelectedPath, Year, _Month, MonthName and the option boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using RATES.BL;
using RATES.BL.Acc.RPT;
using RATES.BL.Cache;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.ORG;
using RATES.BL.Search;
using RATES.UI.Helper;

using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_AccrualT1Report : BaseControl
    {
        /// <summary>
        /// Builds the summary form for the selected side (index 0 gives the "D" debt form "فرم
        /// الف", any other index gives "فرم ب") and its per-class appendices, then saves one
        /// workbook and logs the export. Validation runs first, so nothing on disk is touched until
        /// the report and all inputs are present.
        /// </summary>
        private void CreateExcel()
        {
            // An empty report exits before any file is deleted, so an existing export is not
            // removed when there is nothing to write.
            if (report.Count == 0)
            {
                // report is only read in this method, never changed, so the same list feeds both
                // the appendix call and the amount loop further down. This check and the two below
                // return before any file is touched.
                CallSendError("گزارشي تهيه نشده‌است.");
                return;
            }
            // Only null is rejected. An empty string would pass, and Path.Combine would then
            // return the bare file name, a path relative to the process's working directory.
            if (this.SelectedPath == null)
            {
                CallSendError("مسير ذخيره‌سازي فايل را مشخص کنيد.");
                return;
            }
            // Every text field used on the sheet or in the file name is required. The check is
            // only against an empty string, so whitespace passes.
            if (txtExecSysTitle.Text == "" || txtBgtNo.Text == "" || txtBgtSysTier.Text == "" || txtEditor.Text == "" || txtOrganDirector.Text == "" || txtFinanceDirector.Text == "" || txtExecSysDirector.Text == "")
            {
                // txtDate is not part of this check and is not read anywhere in this method. The
                // date on the sheet comes from HSDate.Now instead, so the date box can be left
                // blank without blocking the export.
                CallSendError("تمام فيلدها را پر کنيد");
                return;
            }
            // The title is chosen later, inside the package block, from the same cmbDebit index
            // that picks the file names here. Every index test in this method has to stay in step
            // with the other three.
            string sheetTitle = "";
            // The date is captured once, so the header cell shows the same timestamp for the whole
            // sheet.
            string Date = HSDate.Now.ToString();
            // Both names are plain string concatenation. If the tier box holds 12, Year renders as
            // 99 and _Month as 05, index 0 gives fileName SBT-D1-12-139905.xlsx and fileName2
            // SBT-D-12-139905.xlsx. Only the prefix differs between the two.
            string fileName = "";
            // When cmbDebit has no index 0 or 1 selected, fileName stays empty. Path.Combine then
            // yields the folder itself, and File.Exists returns false for a directory.
            if (cmbDebit.SelectedIndex == 0)
                fileName = "SBT-D1-" + this.txtBgtSysTier.Text + "-13" + this.Year + this._Month + ".xlsx";
            else if (cmbDebit.SelectedIndex == 1)
                fileName = "SBT-C1-" + this.txtBgtSysTier.Text + "-13" + this.Year + this._Month + ".xlsx";
            // This file name uses the "D1"/"C1" prefix. The file is deleted if it exists, but the
            // workbook below is written to the "D"/"C" name in path2. If the file is locked, the
            // export stops here before anything is written.
            var path = Path.Combine(this.SelectedPath, fileName);
            // File.Exists returns false rather than throwing for a path that is empty, malformed
            // or not accessible. So this test on its own never ends the export; only a failing
            // delete does.
            if (File.Exists(path))
            {
                try
                {
                    // The deletion is permanent and happens before any new content is built. If a
                    // later step throws, this name stays absent from the folder.
                    File.Delete(path);
                }
                catch (Exception ex)
                {
                    // Every exception from File.Delete gets the same close-the-file message,
                    // whether the cause is a lock, a read-only flag or missing permissions. The
                    // exception's own text is not shown.
                    CallSendError("لطفاً فايل مورد نظر را ببنديد");
                    // From this point on, every exit calls StopWaitForm: the two delete failures,
                    // the success path and the catch block. The three validation returns above do
                    // not.
                    StopWaitForm();
                    return;
                }
            }

            // fileName2 and path are declared before the try, so the catch block can still put
            // them into the failure log when the package code throws.
            string fileName2 = "";
            // This is the name the workbook is actually saved under. Like fileName, it is built
            // from the budget tier, a fixed "-13" segment, then Year and _Month concatenated
            // without separators.
            if (cmbDebit.SelectedIndex == 0)
                fileName2 = "SBT-D-" + this.txtBgtSysTier.Text + "-13" + this.Year + this._Month + ".xlsx";
            else if (cmbDebit.SelectedIndex == 1)
                fileName2 = "SBT-C-" + this.txtBgtSysTier.Text + "-13" + this.Year + this._Month + ".xlsx";
            // path2 is the only path the package writes to. path is carried on only to build the
            // log description.
            var path2 = Path.Combine(this.SelectedPath, fileName2);


            // An existing file must be removed first, because ExcelPackage opens an existing file
            // and adds sheets to it, and Worksheets.Add throws if a sheet with the same name
            // already exists. A delete failure is taken to mean the file is open elsewhere.
            if (File.Exists(path2))
            {
                try
                {
                    File.Delete(path2);
                }
                catch (Exception ex)
                {
                    // Handled the same way as the first delete: the exception is dropped, the
                    // close-the-file message is shown, the wait form is stopped, and the method
                    // returns before a package is opened.
                    CallSendError("لطفاً فايل مورد نظر را ببنديد");
                    StopWaitForm();
                    return;
                }
            }
            // The FileInfo points at a path that no longer exists, so the package starts as a new,
            // empty workbook.
            FileInfo excelFile = new FileInfo(path2);
            // Worksheet creation, the appendix call, the amount loop, Save and the success log all
            // sit inside this try. An exception from any of them skips the success message and
            // ends in the catch with a failure log.
            try
            {
                // The using block disposes the package on every exit from it, including when an
                // exception travels out to the catch. Nothing is written to disk until p.Save() is
                // called.
                using (ExcelPackage p = new ExcelPackage(excelFile))
                {
                    #region Header row
                    // cells holds the address of the current block. Each block below assigns it
                    // and then styles ws.Cells[cells], so a new block that forgets to reassign it
                    // would restyle the previous range instead.
                    string cells = "A";
                    // The worksheet is named after the combo's current item text, and the
                    // appendices are built from the same report before saving.
                    ExcelWorksheet ws = p.Workbook.Worksheets.Add((cmbDebit.SelectedItem).ToString());
                    // Columns 1 to 10 (A to J) get bold text. Column A and column J are later
                    // narrowed to 0.8 to act as margins around B to I.
                    for (int i = 1; i < 11; i++)
                    {
                        // These column styles are set before any value is written, so cells
                        // created later in columns A to J start out bold unless a cell style
                        // overrides it.
                        ws.Column(i).Style.Font.Bold = true;
                        ws.Column(i).Style.Font.Family = 2;
                    }
                    // Vertical centring covers all of A:J. Every row height chosen later, from the
                    // 0.8 spacers to the 33-high row 5, therefore keeps its text in the middle.
                    ws.Cells["A:J"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    // The sheet is shown right to left, so column B appears at the right edge. The
                    // Right and Left alignments below are relative to that layout.
                    ws.View.RightToLeft = true;

                    // Width and height 0.8 are used as thin spacers. Column 1 and rows 1, 4, 22
                    // and 29 frame the printed form.
                    ws.Column(1).Width = 0.8;
                    ws.Row(1).Height = 0.8;


                    // The title spans B to I, the full printable width between the spacer columns.
                    cells = "B2:I2";
                    // cmbDebit is filled with exactly two items, so 0 and 1 are the only
                    // selections it offers. The same index decides the file names, this title, the
                    // B3 label and the appendix title, so adding a third side means extending all
                    // four places together.
                    if (cmbDebit.SelectedIndex == 0)
                    {
                        // The title depends only on the index. The text of the selected item is
                        // used separately, as the worksheet name when the sheet is added.
                        sheetTitle = "صورت خلاصه وضعیت بدهی ها و تعهدات عمومی دولت و شرکت های دولتی";
                    }
                    else if (cmbDebit.SelectedIndex == 1)
                    {
                        sheetTitle = "صورت خلاصه وضعیت مطالبات دولت و شرکت های دولتی";
                    }

                    // The value is written before Merge. In a merged range the value sits in the
                    // top-left cell, B2, which is the one Excel displays for the whole range.
                    ws.Cells[cells].Value = sheetTitle;
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    // Row 2 is set to 21 with an 11-point font so the title row stands taller than
                    // the default row height.
                    ws.Row(2).Height = 21;
                    ws.Row(2).Style.Font.Size = 11;

                    cells = "B3";
                    // The form label written to B3 is later passed to the appendix builder as its
                    // form name.
                    if (cmbDebit.SelectedIndex == 0)
                    {
                        ws.Cells[cells].Value = "فرم الف";
                    }
                    else { ws.Cells[cells].Value = "فرم ب"; }
                    // Merging a single cell has no visible effect. The thick border on all four
                    // sides is what frames the form label.
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thick;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                    // The period line is built from MonthName and Year, while the file names use
                    // _Month. A wrong or empty month name therefore shows up here and not in the
                    // file name.
                    cells = "D3:H3";
                    // MonthName and Year are joined as text between fixed words, so whatever their
                    // ToString returns appears in D3:H3 exactly as returned.
                    ws.Cells[cells].Value = "مربوط به " + this.MonthName + " ماه سال " + this.Year;
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Row(3).Height = 21;
                    ws.Row(3).Style.Font.Size = 9.5f;

                    ws.Row(4).Height = 0.8;

                    // Row 5 holds label/value pairs: the executive title in D5, the budget number
                    // in F5:G5, and the report date in I5.
                    cells = "B5:C5";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Value = "عنوان دستگاه اجرایی:";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    cells = "D5";
                    ws.Cells[cells].Merge = true;
                    // The executive title is copied exactly as typed, with no trimming. Validation
                    // only rejects an empty string, so a title of spaces passes and shows here as
                    // a blank-looking cell.
                    ws.Cells[cells].Value = this.txtExecSysTitle.Text;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    cells = "E5";
                    ws.Cells[cells].Value = "شماره طبقه بندی بودجه ای :";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    cells = "F5:G5";
                    ws.Cells[cells].Merge = true;
                    // The budget number appears only in F5:G5. The file names take txtBgtSysTier
                    // instead, so the two boxes are independent of each other.
                    ws.Cells[cells].Value = this.txtBgtNo.Text;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    cells = "H5";
                    ws.Cells[cells].Value = "تاریخ تهیه گزارش:";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    cells = "I5";
                    // Date is a string captured before the package opened, so I5 holds text and
                    // Excel does not treat it as a date value for sorting or formulas.
                    ws.Cells[cells].Value = Date;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    ws.Row(5).Style.Font.Size = 9.5f;
                    ws.Row(5).Height = 33;


                    // Row 6 is an empty gap of height 18 between the identification row and the
                    // table header that starts at row 7.
                    ws.Row(6).Height = 18;

                    // The table header spans rows 7 and 8. B7:C7, D7:E7 and F7:G7 each head a pair
                    // of columns captioned in row 8, while H7:H8 and I7:I8 are merged down through
                    // both rows.
                    cells = "B7:C7";
                    ws.Cells[cells].Value = "طبقات اشخاص";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(228, 223, 236));

                    cells = "D7:E7";
                    // This caption is the same text for both sides, unlike the title and the B3
                    // label, which change with cmbDebit.
                    ws.Cells[cells].Value = "ریزطبقات اشخاص طلبکار";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(228, 223, 236));



                    cells = "F7:G7";
                    ws.Cells[cells].Value = "جمع مبلغ کل مستند به دفاتر مالی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(218, 238, 243));

                    // The single asterisk, like the double one on G8, points to a footnote that is
                    // not written anywhere on this sheet.
                    cells = "H7:H8";
                    ws.Cells[cells].Value = "فهرست ریز اقلام*";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(228, 223, 236));

                    cells = "I7:I8";
                    ws.Cells[cells].Value = "ملاحظات";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(228, 223, 236));

                    ws.Row(7).Style.Font.Size = 9;
                    ws.Row(7).Height = 20;
                    cells = "B8";
                    ws.Cells[cells].Value = "کد طبقه اشخاص";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(228, 223, 236));
                    // B8 and D8 carry the longer code captions and get size 8. The short title
                    // captions in C8 and E8 get size 10.
                    ws.Cells[cells].Style.Font.Size = 8;
                    cells = "C8";
                    ws.Cells[cells].Value = "عنوان";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Font.Size = 10;
                    cells = "D8";
                    ws.Cells[cells].Value = "کد ریز طبقه اشخاص";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Font.Size = 8;
                    cells = "E8";
                    ws.Cells[cells].Value = "عنوان";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Font.Size = 10;
                    cells = "F8";
                    ws.Cells[cells].Value = "مبلغ";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(218, 238, 243));
                    ws.Cells[cells].Style.Font.Size = 10;
                    cells = "G8";
                    // The double asterisk refers to a footnote that is not written on this sheet.
                    // Column G is styled but never filled by the total loop.
                    ws.Cells[cells].Value = "مبلغ تائیدنشده**";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(218, 238, 243));
                    ws.Cells[cells].Style.Font.Size = 8;

                    ws.Row(8).Height = 30;
                    // The class blocks are merged vertically by how many subclasses each has: 31
                    // covers rows 9 to 13, 32 covers 14 to 16, 33 and 34 take a single row each,
                    // and 35 covers 19 and 20. Adding a subclass means changing these ranges, the
                    // loop count, and sheetCodes together.
                    cells = "B9:B13";
                    // Class codes 31 to 35 and subclass codes 311 to 352 are written as strings,
                    // so Excel stores them as text. These labels are fixed here and are never read
                    // from report.
                    ws.Cells[cells].Value = "31";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "C9:C13";
                    ws.Cells[cells].Value = "بخش خصوصی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    // Each subclass row follows one pattern: its code in D, its title in E and its
                    // appendix label in H, each centred with thin borders on all sides.
                    cells = "D9";
                    ws.Cells[cells].Value = "311";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E9";
                    ws.Cells[cells].Value = "پیمانکاران و مشاوران خصوصی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    // Appendix labels run from 1 to 12 in row order, one per subclass row. Each is
                    // expected to correspond to an appendix sheet built by CreateExcelAppendix.
                    cells = "H9";
                    ws.Cells[cells].Value = "پیوست ۱";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;


                    // Row 10 continues class 31, whose B and C cells were already merged across
                    // rows 9 to 13, so only D, E and H are written for it.
                    cells = "D10";
                    ws.Cells[cells].Value = "312";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E10";
                    ws.Cells[cells].Value = "بانک ها و موسسات مالی و اعتباری خصوصی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H10";
                    ws.Cells[cells].Value = "پیوست ۲";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    cells = "D11";
                    ws.Cells[cells].Value = "313";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E11";
                    ws.Cells[cells].Value = "سایر اشخاص حقوقی خصوصی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H11";
                    ws.Cells[cells].Value = "پیوست ۳";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    cells = "D12";
                    ws.Cells[cells].Value = "314";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E12";
                    ws.Cells[cells].Value = "کارکنان";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H12";
                    ws.Cells[cells].Value = "پیوست ۴";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    // Only rows 12, 13 and 20 carry this note in column I. The other remark cells
                    // stay empty but bordered.
                    cells = "I12";
                    ws.Cells[cells].Value = "به تفکیک اقلام بااهمیت وسایر";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "D13";
                    ws.Cells[cells].Value = "315";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E13";
                    ws.Cells[cells].Value = "سایر اشخاص حقیقی خصوصی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H13";
                    ws.Cells[cells].Value = "پیوست ۵";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    cells = "I13";
                    ws.Cells[cells].Value = "به تفکیک اقلام بااهمیت وسایر";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    // Class 32 repeats the layout of class 31 as a three-row block, rows 14 to 16,
                    // with appendix labels 6 to 8.
                    cells = "B14:B16";
                    ws.Cells[cells].Value = "32";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "C14:C16";
                    ws.Cells[cells].Value = "بخش دولتي";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "D14";
                    ws.Cells[cells].Value = "321";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E14";
                    ws.Cells[cells].Value = "پیمانکاران و مشاوران دولتی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H14";
                    ws.Cells[cells].Value = "پیوست ۶";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    cells = "D15";
                    ws.Cells[cells].Value = "322";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E15";
                    ws.Cells[cells].Value = "بانک ها و موسسات مالی و اعتباری دولتی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H15";
                    ws.Cells[cells].Value = "پیوست ۷";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    cells = "D16";
                    ws.Cells[cells].Value = "323";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E16";
                    ws.Cells[cells].Value = "سایر اشخاص حقوقی دولتی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H16";
                    ws.Cells[cells].Value = "پیوست ۸";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    // Single-row classes are not merged, since B17:B17 would be a one-cell merge
                    // anyway.
                    cells = "B17";
                    ws.Cells[cells].Value = "33";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "C17";
                    ws.Cells[cells].Value = "بخش عمومی غیر دولتی";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "D17";
                    ws.Cells[cells].Value = "331";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E17";
                    ws.Cells[cells].Value = "موسسات و نهادهای عمومی غیردولتی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H17";
                    ws.Cells[cells].Value = "پیوست ۹";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    // Class 34 mirrors class 33: one subclass, no merge in B or C, and appendix
                    // label 10 in H18.
                    cells = "B18";
                    ws.Cells[cells].Value = "34";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "C18";
                    ws.Cells[cells].Value = "بخش تعاونی";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "D18";
                    ws.Cells[cells].Value = "341";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E18";
                    ws.Cells[cells].Value = "اشخاص حقوقی تعاونی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H18";
                    ws.Cells[cells].Value = "پیوست ۱۰";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    // Class 35 holds the last two data rows, 19 and 20. Row 20 is also where the
                    // amount loop stops, at i = 11.
                    cells = "B19:B20";
                    ws.Cells[cells].Value = "35";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "C19:C20";
                    ws.Cells[cells].Value = "بخش خارجی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "D19";
                    ws.Cells[cells].Value = "351";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E19";
                    ws.Cells[cells].Value = "اشخاص حقوقی خارجی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H19";
                    ws.Cells[cells].Value = "پیوست ۱۱";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    cells = "D20";
                    ws.Cells[cells].Value = "352";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "E20";
                    ws.Cells[cells].Value = "اشخاص حقیقی خارجی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "H20";
                    ws.Cells[cells].Value = "پیوست ۱۲";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "I20";
                    ws.Cells[cells].Value = "به تفکیک اقلام بااهمیت وسایر";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                    // This is the grand-total row. F21 receives the sum computed after the loop,
                    // G21 stays empty, and H21:I21 is greyed out because appendix references do
                    // not apply to a total.
                    cells = "B21:E21";
                    ws.Cells[cells].Value = "جمع کل";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(218, 238, 243));

                    // F21 gets only its border and fill here. Its value and number format are
                    // written after the loop, once the total is known.
                    cells = "F21";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(218, 238, 243));

                    cells = "G21";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(218, 238, 243));

                    cells = "H21:I21";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Cells[cells].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Cells[cells].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(128, 128, 128));

                    ws.Row(21).Style.Font.Size = 10;
                    ws.Row(21).Height = 20;

                    ws.Row(22).Height = 0.8;

                    // The signature block uses outer borders only (Top and Left here, Right on
                    // F:I), so rows 23 to 25 draw one box per signer instead of a cell grid.
                    cells = "B23:D23";
                    // The finance signer's box covers B to D and the executive head's box covers F
                    // to I, each running from row 23 to row 25.
                    ws.Cells[cells].Value = "ذیحساب و مدیرکل امور مالی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    // E23 has no value. It only carries the top border, so the top line runs
                    // unbroken from B to I; E25 does the same for the bottom line.
                    cells = "E23";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    cells = "F23:I23";
                    ws.Cells[cells].Value = "رییس دستگا ه اجرایی";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Row(23).Style.Font.Size = 10;

                    // Row 24 holds the name-and-signature caption under each signer title in size
                    // 7. Row 25 below it receives the names typed into the form.
                    cells = "B24:D24";
                    ws.Cells[cells].Value = "نام و نام خانوادگی و امضاء";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    cells = "F24:I24";
                    ws.Cells[cells].Value = "نام و نام خانوادگی و امضاء";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Row(24).Style.Font.Size = 7;

                    cells = "B25:D25";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    // The finance director's name goes under the left signer title and the
                    // executive director's under the right, matching the titles in row 23.
                    ws.Cells[cells].Value = this.txtFinanceDirector.Text;
                    cells = "E25";
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    cells = "F25:I25";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Bottom.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    // Both name boxes are required by the validation at the start, so B25:D25 and
                    // F25:I25 always hold whatever was typed, possibly just spaces.
                    ws.Cells[cells].Value = this.txtExecSysDirector.Text;

                    // Rows 26 to 28 are a second pair of boxes for the reviewing offices. Each is
                    // split into a reviewer and an approver.
                    cells = "B26:E26";
                    ws.Cells[cells].Value = "رسیدگی در اداره کل امور اقتصادی و دارایی استان";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.Font.UnderLine = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "F26:I26";
                    ws.Cells[cells].Value = "رسیدگی در اداره کل مدیریت بدهی ها و تعهدات عمومی دولت";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.Font.UnderLine = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Top.Style = ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Row(26).Style.Font.Size = 8;

                    cells = "B27:D27";
                    ws.Cells[cells].Value = "رسیدگی کننده";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    // E27:E27 is a one-cell range. In the left box the reviewer and approver split
                    // is B:D against E, while the right box splits F:G against H:I.
                    cells = "E27:E27";
                    ws.Cells[cells].Value = "تائید کننده";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells = "F27:G27";
                    ws.Cells[cells].Value = "رسیدگی کننده";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    cells = "H27:I27";
                    ws.Cells[cells].Value = "تائید کننده";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    ws.Row(27).Style.Font.Size = 9;

                    cells = "B28:D28";
                    ws.Cells[cells].Value = "نام و نام خانوادگی و امضاء";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    cells = "E28";
                    ws.Cells[cells].Value = "نام و نام خانوادگی و امضاء";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Right.Style = ws.Cells[cells].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    cells = "F28:G28";
                    ws.Cells[cells].Value = "نام و نام خانوادگی و امضاء";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Left.Style = ws.Cells[cells].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    cells = "H28:I28";
                    ws.Cells[cells].Value = "نام و نام خانوادگی و امضاء";
                    ws.Cells[cells].Merge = true;
                    ws.Cells[cells].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    ws.Cells[cells].Style.Border.Right.Style = ws.Cells[cells].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    ws.Row(28).Style.Font.Size = 7;
                    ws.Row(29).Height = 0.8;
                    // These font sizes are applied after the per-cell formatting, so they override
                    // any size set earlier for the data rows 9 to 20.
                    ws.Cells["B9:D20"].Style.Font.Size = 10;
                    ws.Cells["H9:H20"].Style.Font.Size = 10;
                    ws.Cells["E9:E20"].Style.Font.Size = 8;
                    ws.Cells["I9:I20"].Style.Font.Size = 8;

                    // Widths are fixed to fit the landscape page, with WrapText below letting long
                    // Persian labels wrap instead of widening columns. Column 6 is auto-fitted
                    // again after the amounts are written.
                    ws.Column(2).Width = 9.5;
                    ws.Column(3).Width = 17;
                    ws.Column(4).Width = 8.5;
                    // Column E is the widest data column at 28 because it holds the subclass
                    // titles, the longest text in rows 9 to 20.
                    ws.Column(5).Width = 28;
                    ws.Column(6).Width = 12;
                    ws.Column(7).Width = 10;
                    ws.Column(8).Width = 10;
                    ws.Column(9).Width = 22;
                    ws.Column(10).Width = 0.8;

                    for (int i = 2; i < 10; i++)
                    {
                        ws.Column(i).Style.WrapText = true;
                    }
                    // Rows 23 to 28 get a uniform height of 20, replacing the default for the
                    // signature area.
                    for (int i = 23; i < 29; i++)
                    {
                        ws.Row(i).Height = 20;
                    }
                    #endregion

                    // Page break view and landscape orientation make the sheet open in its printed
                    // layout.
                    ws.View.PageBreakView = true;
                    ws.PrinterSettings.Orientation = eOrientation.Landscape;
                    // The appendix is built while this package is still open and before p.Save().
                    // Its first argument is read back from B3, which was set a few hundred lines
                    // above to the form label. If B3 is ever left empty, Value.ToString() will
                    // throw.
                    if (cmbDebit.SelectedIndex == 0)
                        CreateExcelAppendix(ws.Cells["B3"].Value.ToString(), "صورت ریز  بدهی ها و تعهدات عمومی دولت و شرکت های دولتی", report);
                    else
                        CreateExcelAppendix(ws.Cells["B3"].Value.ToString(), "صورت ریز  مطالبات دولت و شرکت های دولتی", report);

                    // jami keeps the running total as a long. If Remain is a fractional type,
                    // Convert.ToInt64 rounds each amount to the nearest whole number before
                    // adding, with ties to even: 2.5 becomes 2 and 3.5 becomes 4.
                    long jami = 0;

                    // Runs 12 times, once for each data row from 9 to 20. This count must match
                    // both the rows laid out in the header region and the length of sheetCodes.
                    for (int i = 0; i < 12; i++)
                    {
                        // i + 9 maps index 0 to row 9 and index 11 to row 20. For example, i = 4
                        // addresses F13, the row of the fifth subclass.
                        string str = "F" + (i + 9);
                        // The thousands format #,##0 shows 1500 as 1,500 and a zero as 0. The
                        // grid's #,# format, by contrast, shows a zero as an empty cell.
                        ws.Cells[str].Style.Numberformat.Format = "#,##0";
                        // Writing zero first means a class absent from the report still shows 0
                        // rather than a blank cell, and Convert.ToInt64 below always gets a
                        // number.
                        ws.Cells[str].Value = 0;
                        // report is scanned again for each of the twelve rows. An item whose code
                        // matches none of sheetCodes is never written to the summary and does not
                        // count toward F21.
                        foreach (var item in report)
                        {
                            // The twelve class codes in sheetCodes are matched by position to rows
                            // 9 through 20, so sheetCodes[0] fills F9 and sheetCodes[11] fills
                            // F20. Reordering sheetCodes, or the code labels in column D, moves
                            // amounts onto the wrong class labels.
                            if (item.AccrualT1Code == sheetCodes[i])
                            {
                                // The cell receives the item's Remain value as is. A null Remain
                                // would leave the cell null, and Convert.ToInt64 turns null into
                                // 0, so that class adds nothing to the total.
                                ws.Cells[str].Value = item.Remain;
                                // Only the first report item with a matching code is used. A later
                                // duplicate with the same code is neither added nor written.
                                break;
                            }
                        }
                        // The total is read back from the cell rather than from item.Remain, so a
                        // class missing from the report counts as the zero written above. For
                        // example, remains of 1,500 and 2,500 with ten classes absent give F21 =
                        // 4,000.
                        jami += Convert.ToInt64(ws.Cells[str].Value);

                        // Centring is set per cell inside the loop, so only F9 to F20 are affected
                        // here. F21 was already centred in the header block.
                        ws.Cells[str].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    }
                    // The total gets the same thousands format as F9 to F20. Without it, a large
                    // long value would show without separators.
                    ws.Cells["F21"].Style.Numberformat.Format = "#,##0";
                    // jami is written as a number rather than text, so F21 can be used in Excel
                    // formulas like the amounts above it.
                    ws.Cells["F21"].Value = jami;
                    // Auto-fit runs after the values are in place, so the width reflects the
                    // widest formatted amount rather than only the header text.
                    ws.Column(6).AutoFit();
                    // Save writes the package to excelFile, which is path2. Up to this call
                    // everything exists only in memory, so an earlier exception leaves no new file
                    // in the folder.
                    p.Save();
                    // Logging happens only after p.Save() succeeds. The success flag passed is
                    // true, while the catch block logs the same description with false.
                    if (LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)RATES.BL.Enums.LogOperationType.EXOutput))
                    {
                        // The description pairs the saved file name (fileName2) with path, which
                        // was built from fileName rather than fileName2.
                        string Description = @"Name=" + fileName2 + ",Path=" + path;
                        // The same Description string is used twice: once passed through
                        // GetXMLFromObject and once as the plain description argument.
                        var xml = LogSetting.GetXMLFromObject(Description);
                        LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", true, (byte)RATES.BL.Enums.LogOperationType.EXOutput, xml, Client.LogedUser.Id, Client.LogedUser.T3Id, Description);
                    }

                    // The wait form is stopped before the success message so the message is not
                    // hidden behind it.
                    StopWaitForm();
                    // If the logging above throws, control goes to the catch after the file has
                    // already been saved. The catch then logs false and shows the exception
                    // message in place of this one.
                    CallSendMessage("گزارش با موفقيت ايجاد شد");
                }
            }
            catch (Exception ex)
            {
                // The failure log repeats the success description with the flag set to false.
                // fileName2 and path are in scope here because both were declared before the try.
                if (LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)RATES.BL.Enums.LogOperationType.EXOutput))
                {
                    string Description = @"Name=" + fileName2 + ",Path=" + path;
                    var xml = LogSetting.GetXMLFromObject(Description);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", false, (byte)RATES.BL.Enums.LogOperationType.EXOutput, xml, Client.LogedUser.Id, Client.LogedUser.T3Id, Description);
                }
                // Only the exception's message reaches the user; its type and stack trace are not
                // shown or logged here.
                CallSendError(ex.Message);
                // StopWaitForm runs after the error message on this path, the reverse of the order
                // used on the success path.
                StopWaitForm();
            }

        }
    }
}
