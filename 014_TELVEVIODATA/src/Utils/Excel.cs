/*
 * Wraps one EPPlus package to build or edit .xlsx workbooks, and reads workbooks back into rows of
 * cell values. OpenExcel must run first: it loads the file at ExcelFilePath and sets the workbook
 * and a current worksheet that nearly every other member writes to. addDataToExcel with a sheet
 * number, ColumnSize, WorkShitName and DeleteSheet move that current sheet for later calls. Most
 * edits raise UpdateProgress, and SaveExcel writes the package to a path, while the static
 * GetFileData opens a file on its own and returns its used cells row by row.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;

namespace TELVEVIO.DATA.Utils
{
    public class Excel
    {
        #region Variable

        /// <summary>
        /// Pass-through of the EPPlus row and column limits.
        /// </summary>
        public static int MaxRows { get { return ExcelPackage.MaxRows; } }
        public static int MaxColumns { get { return ExcelPackage.MaxColumns; } }

        /// <summary>
        /// Raised with no arguments, so handlers only learn that one more step finished.
        /// </summary>
        public delegate void Progress();
        public event Progress UpdateProgress;
        string excelFilePath = "";
        ExcelPackage myExcelApplication;
        ExcelWorkbook myExcelWorkbook;
        ExcelWorksheet myExcelWorkSheet;

        #region Public

        public string ExcelFilePath
        {
            get
            {
                return excelFilePath;
            }

            set
            {
                excelFilePath = value;
            }
        }
        /// <summary>
        /// Throws NullReferenceException until OpenExcel has set a current sheet.
        /// </summary>
        public string WorkSheetName
        {
            get
            {
                return myExcelWorkSheet.Name;
            }
        }

        #endregion

        #endregion

        #region Methodes

        public enum SheetDurectionEnum
        {
            LTR = 1, RTL = 2
        }
        /// <summary>
        /// Only RTL turns right-to-left on; LTR turns it off.
        /// </summary>
        public void SheetDriection(SheetDurectionEnum direction)
        {
            myExcelWorkSheet.View.RightToLeft = (direction == SheetDurectionEnum.RTL);
        }

        /// <summary>
        /// Loads the package from ExcelFilePath. With ISCreateNewExcelFile a sheet named Sheet1 is
        /// appended, but the current sheet is always index 1, so for a file that already has sheets
        /// it stays on the existing first sheet.
        /// </summary>
        public void OpenExcel(bool ISCreateNewExcelFile)
        {
            myExcelApplication = null;
            FileInfo Fi = new FileInfo(excelFilePath);
            myExcelApplication = new ExcelPackage(Fi);

            myExcelWorkbook = myExcelApplication.Workbook;
            if (ISCreateNewExcelFile)
            {
                myExcelWorkbook.Worksheets.Add("Sheet1");
            }
            myExcelWorkSheet = myExcelWorkbook.Worksheets[1];
        }
        public void OpenExcel()
        {
            OpenExcel(false);
        }

        /// <summary>
        /// Walks sheets from last to first, so deleting one never shifts the index of a sheet not
        /// yet visited. Sheets whose name contains DetailSheet are removed, the others get their
        /// selected range's columns autofit, and UpdateProgress fires once per sheet; afterwards
        /// the current sheet is whatever was at index 1.
        /// </summary>
        public void DeleteSheet(Dictionary<string, int> dic)
        {
            for (int i = myExcelWorkbook.Worksheets.Count; i >= 1; i--)
            {
                myExcelWorkSheet = myExcelWorkbook.Worksheets[i];

                if (myExcelWorkSheet.Name.Contains("DetailSheet"))
                {
                    myExcelWorkbook.Worksheets.Delete(myExcelWorkSheet);
                }
                else
                {
                    myExcelWorkSheet.SelectedRange.AutoFitColumns();
                }


                if (UpdateProgress != null) { UpdateProgress(); }
            }
        }

        /// <summary>
        /// Turns the cell into a HYPERLINK formula that shows the cell's current value, then styles
        /// it blue, italic and underlined; link Sheet2!A1 on a cell holding 5 gives
        /// HYPERLINK("Sheet2!A1","5").
        /// </summary>
        public void CellHyperlink(int Row, int Col, string link)
        {
            myExcelWorkSheet.Cells[Row, Col].Formula = "HYPERLINK(\"" + link + "\",\"" + myExcelWorkSheet.Cells[Row, Col].Value + "\")";
            myExcelWorkSheet.Cells[Row, Col].Style.Font.UnderLine = true;
            myExcelWorkSheet.Cells[Row, Col].Style.Font.Italic = true;
            myExcelWorkSheet.Cells[Row, Col].Style.Font.Color.SetColor(Color.Blue);
        }

        /// <summary>
        /// A non-zero workshit switches the current sheet for this call and every later one, while
        /// 0 keeps it. With ISAddRow a blank row is first inserted via ADDNewRow, then Data goes
        /// into Row, Col.
        /// </summary>
        public void addDataToExcel(int Row, int Col, object Data, bool ISAddRow, int workshit)
        {


            if (workshit != 0)
            {
                myExcelWorkSheet = myExcelWorkbook.Worksheets[workshit];
            }
            if (ISAddRow)
            {
                ADDNewRow(Row);
            }
            myExcelWorkSheet.Cells[Row, Col].Value = Data;
            if (UpdateProgress != null) { UpdateProgress(); }
        }
        
        public void addDataToExcel(int Row, int Col, object Data, bool ISAddRow)
        {
            addDataToExcel(Row, Col, Data, ISAddRow, 0);
        }

        public void addDataToExcel(int Row, int Col, object Data)
        {

            addDataToExcel(Row, Col, Data, false, 0);
        }

        public void addDataToExcel(int Row, int Col, object Data, int workshit)
        {

            addDataToExcel(Row, Col, Data, false, workshit);

        }

        /// <summary>
        /// Inserts at Row + 2, not at Row: for Row 5 a blank row appears at 7 and the old row 7
        /// moves to 8.
        /// </summary>
        public void ADDNewRow(int Row)
        {
            myExcelWorkSheet.InsertRow(Row + 2, 1);

            if (UpdateProgress != null) { UpdateProgress(); }
        }

        /// <summary>
        /// Column types come from the first row's values, so row 0 must have no null entries and
        /// later rows must hold values that fit those types. The columns are named Column1, Column2
        /// and so on, and the table is handed to the DataTable overload.
        /// </summary>
        public void AddRowListToExcel(int row, int column, int rowCount, int columnCount, object[,] itemList)
        {
            DataTable tbl = new DataTable();

            for (int i = 1; i <= itemList.GetLength(1); i++)
            {
                tbl.Columns.Add("Column" + i.ToString(), itemList[0, (i - 1)].GetType());
            }

            for (int j = 0; j < itemList.GetLength(0); j++)
            {
                DataRow dr = tbl.NewRow();

                for (int c = 0; c < itemList.GetLength(1); c++)
                {
                    dr[c] = itemList.GetValue(j, c);
                }
                tbl.Rows.Add(dr);
            }
            AddRowListToExcel(row, column, rowCount, columnCount, tbl);
        }

        public void AddRowListToExcel(int row, int column, int rowCount, int columnCount, DataTable dataTable)
        {
            // Headers are not written, so the table's first data row lands at row, column.
            myExcelWorkSheet.Cells[row, column, (row + rowCount), (column + columnCount)].LoadFromDataTable(dataTable, false);
            if (UpdateProgress != null) { UpdateProgress(); }
        }

        public void AddRowListToExcel(int row, int column, int rowCount, int columnCount, IEnumerable<object[]> array)
        {
            myExcelWorkSheet.Cells[row, column, (row + rowCount), (column + columnCount)].LoadFromArrays(array);
            if (UpdateProgress != null) { UpdateProgress(); }
        }

        /// <summary>
        /// Always starts at column 2, column B.
        /// </summary>
        public void AddListToExcel(int row, int rowCount, int columnCount, object[,] itemList)
        {
            AddRowListToExcel(row, 2, rowCount, columnCount, itemList);
        }

        /// <summary>
        /// Alternates fills by row parity across fromcol to tocol: odd rows get color and even rows
        /// get white, so rows 3 to 6 come out color, white, color, white.
        /// </summary>
        public void FormatRow(int fromrow, int fromcol, int torow, int tocol, string Format, Color color)
        {
            for (int i = fromrow; i <= torow; i++)
            {
                int Rowmod = (i % 2);
                ExcelFill MyFill = myExcelWorkSheet.Cells[i, fromcol, i, tocol].Style.Fill;
                MyFill.PatternType = ExcelFillStyle.Solid;
                switch (Rowmod)
                {
                    case 0:
                        MyFill.BackgroundColor.SetColor(Color.White);
                        break;
                    case 1:
                        MyFill.BackgroundColor.SetColor(color);
                        break;
                };
            }

            if (UpdateProgress != null) { UpdateProgress(); }
        }

        public void RangeColor(int fromrow, int fromcol, int torow, int tocol, Color color)
        {
            ExcelRange range = myExcelWorkSheet.Cells[fromrow, fromcol, torow, tocol];
            range.Style.Fill.PatternType = ExcelFillStyle.Solid;
            range.Style.Fill.BackgroundColor.SetColor(color);
            if (UpdateProgress != null) { UpdateProgress(); }
        }

        public void MergeCells(int fromrow, int fromcol, int torow, int tocol)
        {
            myExcelWorkSheet.Cells[fromrow, fromcol, torow, tocol].Merge = true;

            if (UpdateProgress != null) { UpdateProgress(); }
        }

        /// <summary>
        /// Draws a thin border only on the outer edge of the range, unlike FullBorder, which sets
        /// all four sides of every cell.
        /// </summary>
        public void BorderAround(int fromrow, int fromcol, int torow, int tocol)
        {
            myExcelWorkSheet.Cells[fromrow, fromcol, torow, tocol].Style.Border.BorderAround(ExcelBorderStyle.Thin);
            if (UpdateProgress != null) { UpdateProgress(); }
        }

        public void FullBorder(int fromrow, int fromcol, int torow, int tocol)
        {
            ExcelRange range = myExcelWorkSheet.Cells[fromrow, fromcol, torow, tocol];

            range.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            range.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            range.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            range.Style.Border.Right.Style = ExcelBorderStyle.Thin;

            if (UpdateProgress != null) { UpdateProgress(); }
        }

        /// <summary>
        /// Switches the current sheet to Sheet, then sets the width of column i + 1 from
        /// ColSize[i], with zeros keeping the width; {12, 0, 30} sets A to 12, leaves B and sets C
        /// to 30.
        /// </summary>
        public void ColumnSize(int Sheet, double[] ColSize)
        {
            myExcelWorkSheet = myExcelWorkbook.Worksheets[Sheet];
            for (int i = 0; i < ColSize.Length; i++)
            {
                if (ColSize[i] != 0)
                {
                    myExcelWorkSheet.Column(i + 1).Width = ColSize[i];
                }
            }
        }

        /// <summary>
        /// Autofits each column from fromcol to tocol inclusive on the current sheet.
        /// </summary>
        public void ColumnAutoHeight(int fromcol, int tocol)
        {
            for (int i = fromcol; i <= tocol; i++)
            {
                myExcelWorkSheet.Column(i).AutoFit();
            }
        }

        /// <summary>
        /// Besides right alignment and right-to-left reading order, turns on text wrapping for the
        /// range.
        /// </summary>
        public void RightToLeft(int fromrow, int fromcol, int torow, int tocol)
        {
            ExcelRange range = myExcelWorkSheet.Cells[fromrow, fromcol, torow, tocol];

            range.Style.WrapText = true;
            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            range.Style.ReadingOrder = ExcelReadingOrder.RightToLeft;

            if (UpdateProgress != null) { UpdateProgress(); }
        }

        /// <summary>
        /// Unlike the from/to methods, the range ends at row + rowCount and column + columnCount,
        /// so row 2, column 1 with counts 3 and 1 covers rows 2 to 5 and columns 1 to 2.
        /// </summary>
        public void LeftToRight(int row, int column, int rowCount, int columnCount)
        {
            myExcelWorkSheet.Cells[row, column, (row + rowCount), (column + columnCount)].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
        }

        public void FontSet(int fromrow, int fromcol, int torow, int tocol, string FontName)
        {
            myExcelWorkSheet.Cells[fromrow, fromcol, torow, tocol].Style.Font.Name = FontName;
        }

        public void NumberFormat(int fromrow, int fromcol, int torow, int tocol)
        {
            // The #,### format groups thousands and shows no decimals; a zero displays as an empty
            // cell.
            myExcelWorkSheet.Cells[fromrow, fromcol, torow, tocol].Style.Numberformat.Format = "#,###";
            if (UpdateProgress != null) { UpdateProgress(); }
        }

        public void SetPrintArea(int itemcount)
        {
            // Fixes columns A to N and uses itemcount as the last row, so 40 gives $A$1:$N$40.
            myExcelWorkSheet.PrinterSettings.PrintArea.Address = "$A$1:$N$" + itemcount.ToString();
            if (UpdateProgress != null) { UpdateProgress(); }
        }

        public void RowHeigh(int fromrow, int fromcol, int torow, int tocol, Int16 Height)
        {
            // Sets the default row height for the whole current sheet.
            myExcelWorkSheet.DefaultRowHeight = Height;
            if (UpdateProgress != null) { UpdateProgress(); }
        }

        public void WorkShitName(int workshit, string shitname)
        {
            // Moves the current sheet to index workshit before renaming it; a null sheet returns
            // without a rename.
            myExcelWorkSheet = myExcelWorkbook.Worksheets[workshit];

            if (myExcelWorkSheet == null) { return; }
            myExcelWorkSheet.Name = shitname;

        }

        public void SaveExcel(string Path)
        {
            // Recalculating formulas, selecting the first sheet and deleting an existing file at
            // Path are best effort, so a failure there is ignored. A failure in SaveAs reaches the
            // caller.
            try
            {
                myExcelApplication.Workbook.Calculate();
                myExcelWorkbook.Worksheets[1].Select();
                if (File.Exists(Path)) { File.Delete(Path); }
            }
            catch { }
            myExcelApplication.SaveAs(new FileInfo(Path));
        }

        #endregion

        #region Import
        public static List<List<object>> GetFileData(string fileName)
        {
            return GetFileData(fileName, true);
        }

        /// <summary>
        /// Returns the used-range rows of each sheet read in one flat list, one value per column
        /// and null for empty cells. Rows from several sheets follow each other with no marker
        /// between them, and a missing file gives an empty list.
        /// </summary>
        public static List<List<object>> GetFileData(string fileName, bool firstWorkSheetOnly)
        {
            try
            {
                List<List<object>> sheet = new List<List<object>>();

                if (System.IO.File.Exists(fileName))
                {
                    using (ExcelPackage Package = new ExcelPackage(new System.IO.FileInfo(fileName)))
                    {
                        for (int wsi = 1; wsi <= Package.Workbook.Worksheets.Count; wsi++)
                        {
                            try
                            {
                                using (ExcelWorksheet workSheet = Package.Workbook.Worksheets[wsi])
                                {
                                    try
                                    {
                                        // Dimension is null for a sheet with no cells, so such a
                                        // sheet adds no rows.
                                        if (workSheet.Dimension != null)
                                        {
                                            for (int rowNum = workSheet.Dimension.Start.Row; rowNum <= workSheet.Dimension.End.Row; rowNum++)
                                            {
                                                try
                                                {
                                                    List<object> row = new List<object>();

                                                    for (int colNumber = workSheet.Dimension.Start.Column; colNumber <= workSheet.Dimension.End.Column; colNumber++)
                                                    {
                                                        // Failures at cell, row and sheet level are
                                                        // swallowed; a cell that throws is dropped, and the
                                                        // later cells of that row shift left by one.
                                                        try
                                                        {
                                                            if (workSheet.Cells[rowNum, colNumber] != null)
                                                            {
                                                                row.Add(workSheet.Cells[rowNum, colNumber].Value);
                                                            }
                                                        }
                                                        catch { }
                                                    }
                                                    if (row.Count > 0)
                                                    {
                                                        sheet.Add(row);
                                                    }
                                                    // Every 2000 rows, pumps the Windows Forms message
                                                    // queue so the UI keeps responding during long
                                                    // reads.
                                                    if (rowNum % 2000 == 0) { Application.DoEvents(); }
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                                    catch { }
                                }
                                // With firstWorkSheetOnly the loop stops after sheet 1, even when
                                // that sheet was empty.
                                if (firstWorkSheetOnly)
                                {
                                    break;
                                }

                            }
                            catch { }
                        }
                    }
                }
                return sheet;
            }
            catch (Exception ex)
            {
                // Exceptions that escape the inner handlers, such as a package that can't be
                // opened, land here. An OLE or encrypted package, a file in use and an access
                // failure are rethrown with replacement messages, the last two with the original
                // exception text appended; any other exception is rethrown.
                if (ex.Message.Contains("Can not open the package. Package is an OLE compound document. If this is an encrypted package, please supply the password"))
                {
                    throw new Exception("نوع فايل شما صحيح نيست. ابتدا فايل را با نرم افزار اکسل باز کرده و آن را به عنوان فايل اکسل نسخه 2007 یا بالاتر و بدون رمز عبور، همراه با پسوند XLSX ذخيره کنيد.");
                }
                else if (ex.Message.Contains("being used by another process"))
                {
                    throw new Exception("فايل انتخابي توسط نرم\u200Cافزار ديگري باز است. لطفا آن را ببنديد و دوباره سعي کنید." + Environment.NewLine + Environment.NewLine + ex.ToString());
                }
                else if (ex.Message.Contains("process cannot access"))
                {
                    throw new Exception("دسترسي به فايل انتخابي وجود ندارد؛ لطفا فايل يا مسير ديگري را انتخاب کنيد." + Environment.NewLine + Environment.NewLine + ex.ToString());
                }
                else
                {
                    throw ex;
                }
            }
        }



        #endregion
    }
}
