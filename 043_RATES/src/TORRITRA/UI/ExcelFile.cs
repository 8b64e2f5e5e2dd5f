/*
 * Writes Excel workbooks in two ways: ExcelCreate emits a minimal binary file holding one empty
 * cell, while the other methods drive an Excel instance through Office Interop. The interop path
 * needs ExcelFilePath set and then openExcel, which opens that file and makes its first sheet the
 * current one. Later calls write values, insert rows, merge, colour, border and format ranges on
 * whichever sheet is current. addNewSheet, DeleteSheet, WorkShitName and addDataToExcel with a
 * sheet index all change the current sheet, and the change persists for later calls. Most
 * operations raise UpdateProgress once when they finish, and SaveExcel or CloseExcel ends the
 * session by closing the workbook and quitting Excel.
 */
using System;
using System.Data;
using Microsoft.Win32;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Threading;
using System.Drawing;
using System.IO;

namespace TORRITRA.UI
{
    /// <summary>
    /// Holds one Excel application, workbook and current worksheet between calls, so an instance
    /// serves one workbook session at a time.
    /// </summary>
    public class ExcelFile
    {
        /// <summary>
        /// Opens or creates the file and writes three parts in order: the clBegin words, one cell
        /// at row 0, column 0 holding an empty string, then the clEnd words.
        /// </summary>
        public void ExcelCreate(String file)
        { 
            using (FileStream fs = new FileStream(file, FileMode.OpenOrCreate))
            using (BinaryWriter bwr = new BinaryWriter((Stream) fs))
            {
                BeginWrite(bwr);
                WriteCell(bwr, 0, 0, "");
                EndWrite(bwr);
                fs.Close();
            }
        }

        /// <summary>
        /// Written unchanged at the start of the file by BeginWrite as six 16-bit words.
        /// </summary>
        private static readonly ushort[] clBegin = new ushort[]{0x809, 8, 0, 0x10, 0, 0};

        /// <summary>
        /// Written at the end of the file by EndWrite as two 16-bit words.
        /// </summary>
        private static readonly ushort[] clEnd = new ushort[]{10, 0};


        /// <summary>
        /// Builds a fresh six-word header on each call, so calls share no state. For the value
        /// "abc" at row 2, column 1, the words become 0x204, 11, 2, 1, 0, 3, followed by the three
        /// ASCII bytes.
        /// </summary>
        private static void WriteCell(BinaryWriter bwr, int row, int col, string value)
        {

            ushort[] clFillRec = new ushort[]{0x204, 0, 0, 0, 0, 0};

            int n = value.Length;
            // ASCII gives one byte per character, so n matches the number of bytes written;
            // characters outside ASCII are written as '?'.
            byte[] bchars = Encoding.ASCII.GetBytes(value);

            // Write Fill
            clFillRec[1] = (ushort)(8 + n);
            // Row and column are cast to ushort without checks, so in an unchecked context values
            // above 65535 or below zero wrap around.
            clFillRec[2] = (ushort)row;
            clFillRec[3] = (ushort)col;
            clFillRec[5] = (ushort)n;
            WriteUshortArray(bwr, clFillRec);
            bwr.Write(bchars);
        }

        private static void BeginWrite(BinaryWriter bwr)
        {
            WriteUshortArray(bwr, clBegin);
        }

        private static void EndWrite(BinaryWriter bwr)
        {
            WriteUshortArray(bwr, clEnd);
            // Flush pushes any buffered bytes to the stream before the caller closes it.
            bwr.Flush();
        }

        /// <summary>
        /// BinaryWriter writes each ushort as two bytes, low byte first, so an array of six words
        /// becomes twelve bytes.
        /// </summary>
        private static void WriteUshortArray(BinaryWriter bwr, ushort[] value)
        {
            for (int i = 0; i < value.Length; ++i)
            {
                bwr.Write(value[i]);
            }
        }

        /// <summary>
        /// Starts empty and must be set to the workbook to open before openExcel runs.
        /// </summary>
        private string excelFilePath = string.Empty;

        /// <summary>
        /// Path of the Excel file
        /// </summary>
        public string ExcelFilePath
        {
            get{return excelFilePath;}
            set{excelFilePath = value;}
        }

        //NEW VARIABLES **********
        private Application myExcelApplication;
        private Workbook myExcelWorkbook;
        /// <summary>
        /// Most methods act on myExcelWorkSheet, so whichever sheet was selected last receives
        /// their changes.
        /// </summary>
        private Worksheet myExcelWorkSheet;

       
        public string WorkSheetName
        {
            get
            {
                // Throws NullReferenceException while no sheet has been selected, that is, before
                // openExcel.
                return myExcelWorkSheet.Name;
            }
        }

       
        /// <summary>
        /// open Excel.
        /// </summary>
        public void openExcel()
        {
            myExcelApplication = null;
            // Each call starts a new Excel instance and replaces the reference held before.
            myExcelApplication = new Application();

            // Sets the culture of the calling thread to en-US before the workbook is opened, and
            // the culture stays en-US after this method returns.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            myExcelWorkbook = myExcelApplication.Workbooks.Open(ExcelFilePath,
                                 Missing.Value,
                                 Missing.Value, Missing.Value,
                                 Missing.Value, Missing.Value,
                                 Missing.Value, Missing.Value,
                                 Missing.Value, Missing.Value,
                                 Missing.Value, Missing.Value,
                                 Missing.Value, Missing.Value,
                                 Missing.Value);


            // Worksheet indexes are 1-based, so index 1 makes the first sheet current.
            myExcelWorkSheet = (Worksheet)myExcelWorkbook.Worksheets[1];

        }


        /// <summary>
        /// Add a new sheet after the last one.
        /// </summary>
        public void addNewSheet()
        {
            myExcelWorkSheet = null;
            // Adds the sheet after the one at index Count, which places it at the end, and makes
            // it current; in a workbook of 3 sheets the new one becomes index 4.
            myExcelWorkSheet = (Worksheet)myExcelWorkbook.Worksheets.Add(Missing.Value, myExcelWorkbook.Worksheets[myExcelWorkbook.Worksheets.Count], Missing.Value, Missing.Value);

        }

        /// <summary>
        /// Delete the detail sheets.
        /// </summary>
        public void DeleteSheet(Dictionary<string, int> dic)
        {

            // Alerts are turned off so Excel deletes sheets without asking for confirmation; they
            // are switched back on at the end.
            myExcelApplication.DisplayAlerts = false;
            // Walks from the last index down to 1, so deleting a sheet shifts only indexes already
            // visited; a forward loop would skip the sheet after each deleted one.
            for (int i = myExcelWorkbook.Worksheets.Count; i >= 1; i--)
            {
                myExcelWorkSheet = (Worksheet)myExcelWorkbook.Worksheets[i];
                // Removes any sheet whose name contains DetailSheet anywhere, compared
                // case-sensitively.
                if (myExcelWorkSheet.Name.Contains(("DetailSheet")))
                {
                    myExcelWorkSheet.Delete();


                }

                // Progress fires once for every sheet visited, whether or not it was deleted.
                doUpdateProgress();
            }

            (myExcelWorkbook.Worksheets[1] as Microsoft.Office.Interop.Excel._Worksheet).Activate();
            myExcelApplication.DisplayAlerts = true;
        }


        public void CellHyperlink(int Row, int Col, string link)
        {

            // Adds a hyperlink with link as its address to the 1-based cell of the current sheet.
            myExcelWorkSheet.Hyperlinks.Add(myExcelWorkSheet.Cells[Row, Col], link, Missing.Value, Missing.Value, Missing.Value);

        }


        public delegate void Progress();
        /// <summary>
        /// Raised after most operations with no arguments, so a listener can only count steps.
        /// </summary>
        public event Progress UpdateProgress;

        void doUpdateProgress()
        {
            // When there is no subscriber the event is null and nothing is raised.
            if (UpdateProgress != null)
            {
                UpdateProgress();
            }
        }

        public void addDataToExcel(int Row, int Col, string Data, bool ISAddRow = false, int workshit=0)
        {
            // 0 keeps the current sheet; any other value selects that 1-based sheet, and it stays
            // current for later calls.
            if (workshit != 0)
            {
                myExcelWorkSheet = (Worksheet)myExcelWorkbook.Worksheets[workshit];
            }
                if (ISAddRow)
                {
                    // The row is inserted before the write, at Row + 2, so the cell written at Row
                    // itself does not move.
                    ADDNewRow(Row);
                }
                myExcelWorkSheet.Cells[Row, Col] = Data;
                doUpdateProgress();
            

        }

        /// <summary>
        /// Add new Row to Excel WorkSheet
        /// </summary>
        /// <param name="Row">row Name</param>
        public void ADDNewRow(int Row)
        {
            // Inserts a whole row at Row + 2 and pushes that row and those below it down; for Row
            // 5 the new blank row is row 7 and the old row 7 becomes row 8.
            Range range1 = (Range)myExcelWorkSheet.Rows[Row + 2, Missing.Value];
            range1.Insert(Missing.Value, Missing.Value);

            doUpdateProgress();

        }

        public void AddRowListToExcel(int row, int column, int rowCount, int columnCount, object[,] itemList)
        {


            myExcelApplication.DisplayAlerts = false;
            //select the first cell 
            Range firstCell = (Range)myExcelWorkSheet.Cells[row, column];
           
            //select the last cell
            Range lastCell = (Range)myExcelWorkSheet.Cells[(row + rowCount - 1), columnCount];
            // The range ends at column columnCount itself, not at column + columnCount - 1. For
            // example, row 3, column 2, rowCount 4 and columnCount 5 fill B3:E6, so itemList
            // should be 4 by 4.
            Range selection = myExcelWorkSheet.get_Range(firstCell, lastCell);
            // A single call writes the whole 2-D array into the range instead of making one
            // interop call per cell.
            selection.set_Value(Missing.Value, itemList);
            doUpdateProgress();
        }

        /// <summary>
        /// Mass add data function, starting at the second column
        /// </summary>
        public void AddListToExcel(int row, int rowCount, int columnCount, object[,] itemList)
        {
            // The column is fixed at 2, so columnCount is the last column index: columnCount 5
            // covers columns B to E.
            AddRowListToExcel(row, 2, rowCount, columnCount, itemList);

        }

        public void FormatRow(int fromrow, int fromcol, int torow, int tocol, string Format, Color color)
        {
            FormatConditions conditions;
            // The range runs inclusively from (fromrow, fromcol) to (torow, tocol), with 1-based
            // indexes.
            conditions = myExcelWorkSheet.get_Range(myExcelWorkSheet.Cells[fromrow, fromcol], myExcelWorkSheet.Cells[torow, tocol]).FormatConditions;
            // Errors from adding the condition are ignored, and the finally block still raises
            // progress.
            try
            {
                FormatCondition condition;
                // Format is an Excel formula expression; cells in the range get the interior
                // colour only while it evaluates to true.
                condition = (FormatCondition)(conditions.Add(XlFormatConditionType.xlExpression, Missing.Value, Format, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value));
                condition.Interior.Color = System.Drawing.ColorTranslator.ToOle(color);
            }
            catch { }
            finally
            {
                doUpdateProgress();
            }
        }



        public void RangeColor(int fromrow, int fromcol, int torow, int tocol, Color color)
        {
            //select the first cell 
            Range firstCell = (Range)myExcelWorkSheet.Cells[fromrow, fromcol];

            //select the last cell
            Range lastCell = (Range)myExcelWorkSheet.Cells[torow, tocol];
            Range selection = myExcelWorkSheet.get_Range(firstCell, lastCell);
            Microsoft.Office.Interop.Excel.Interior interior = selection.Interior;
            // ToOle converts the .NET colour into the integer value that Excel's Color property
            // expects.
            interior.Color = System.Drawing.ColorTranslator.ToOle(color);

            doUpdateProgress();
        }



        public void MergeCells( int fromrow, int fromcol, int torow, int tocol)
        {
            //select the first cell 
            Range firstCell = (Range)myExcelWorkSheet.Cells[fromrow, fromcol];

            //select the last cell
            Range lastCell = (Range)myExcelWorkSheet.Cells[torow, tocol];
            Range selection = myExcelWorkSheet.get_Range(firstCell, lastCell);
            selection.Merge(Type.Missing);
            selection.VerticalAlignment = XlHAlign.xlHAlignCenter;

            doUpdateProgress();
        }

        public void BorderAround( int fromrow, int fromcol, int torow, int tocol)
        {
            //select the first cell 
            Range firstCell = (Range)myExcelWorkSheet.Cells[fromrow, fromcol];

            //select the last cell
            Range lastCell = (Range)myExcelWorkSheet.Cells[torow, tocol];
            Range selection = myExcelWorkSheet.get_Range(firstCell, lastCell);
            // Draws a thin continuous line around the outside of the rectangle only; inner cell
            // edges are left untouched.
            selection.BorderAround2(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Missing.Value, Missing.Value);

            doUpdateProgress();
        }

        public void FullBorder(int fromrow, int fromcol, int torow, int tocol)
        {
            //select the first cell 
            Range firstCell = (Range)myExcelWorkSheet.Cells[fromrow, fromcol];

            //select the last cell
            Range lastCell = (Range)myExcelWorkSheet.Cells[torow, tocol];
            Range selection = myExcelWorkSheet.get_Range(firstCell, lastCell);
            selection.BorderAround2(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Missing.Value, Missing.Value);

            // The inside horizontal and vertical lines give every cell in the range a border, not
            // just the outline.
            selection.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            selection.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            doUpdateProgress();
        }

        public void RightToLeft(int fromrow, int fromcol, int torow, int tocol)
        {
            //select the first cell 
            Range firstCell = (Range)myExcelWorkSheet.Cells[fromrow, fromcol];

            //select the last cell
            Range lastCell = (Range)myExcelWorkSheet.Cells[torow, tocol];
            Range selection = myExcelWorkSheet.get_Range(firstCell, lastCell);
            selection.WrapText = true;
            // Alignment and reading order apply to the entire rows of the range, so cells outside
            // fromcol..tocol on those rows change too, while text wrapping applies only to the
            // range itself.
            selection.EntireRow.HorizontalAlignment = -4152;
            selection.EntireRow.ReadingOrder = -5004;


            doUpdateProgress();
        }



        //فرمت عمومي
        public void TextFormat(int fromrow, int fromcol, int torow, int tocol)
        {
            // The "@" format makes Excel treat values later put in these cells as text.
            myExcelWorkSheet.get_Range(myExcelWorkSheet.Cells[fromrow, fromcol], myExcelWorkSheet.Cells[torow, tocol]).NumberFormat = "@";
            doUpdateProgress();
        }

        public void BoldFormat(int fromrow, int fromcol, int torow, int tocol, bool bold)
        {
            myExcelWorkSheet.get_Range(myExcelWorkSheet.Cells[fromrow, fromcol], myExcelWorkSheet.Cells[torow, tocol]).Font.Bold = bold;
            doUpdateProgress();
        }

        public void ItalicFormat(int fromrow, int fromcol, int torow, int tocol, bool italic)
        {
            myExcelWorkSheet.get_Range(myExcelWorkSheet.Cells[fromrow, fromcol], myExcelWorkSheet.Cells[torow, tocol]).Font.Italic = italic;
            doUpdateProgress();
        }

        public void ColorFormat(int fromrow, int fromcol, int torow, int tocol, Color color)
        {
            myExcelWorkSheet.get_Range(myExcelWorkSheet.Cells[fromrow, fromcol], myExcelWorkSheet.Cells[torow, tocol]).Font.Color = System.Drawing.ColorTranslator.ToOle(color);
            doUpdateProgress();
        }

        //فرمت داده
        //---------------------------------------

        public void NumberFormat(int fromrow, int fromcol, int torow, int tocol)
        {
            // Shows thousands separators with no decimal places; under this format a zero displays
            // as blank.
            myExcelWorkSheet.get_Range(myExcelWorkSheet.Cells[fromrow, fromcol], myExcelWorkSheet.Cells[torow, tocol]).NumberFormat = "#,###";
            doUpdateProgress();
        }

        public string getColumnName(int number)
        {
            char[] chars2 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

            // Numbers 1 to 26 map to one letter and larger numbers to two letters. For example, 27
            // gives indexes 0 and 0, "AA"; 53 gives 1 and 0, "BA"; and 702 gives "ZZ".
            if (chars2.Length >= number)
            {
                // For a number below 1 the start index is negative, so new string throws
                // ArgumentOutOfRangeException.
                return new string(chars2, number - 1, 1);
            }
            else
            {
                // Above 702 the first index passes 25, so new string throws
                // ArgumentOutOfRangeException.
                string firstchar = new string(chars2, ((number - 1) / 26) - 1, 1);
                string lastchar = new string(chars2, (number - 1) % 26, 1); ;
                return firstchar + lastchar;
            }

        }


        public void SetPrintArea(int itemcount)
        {
            // Columns are fixed to A through N; for example, itemcount 40 gives $A$1:$N$40.
            myExcelWorkSheet.PageSetup.PrintArea = "$A$1:$N$" + itemcount;

            doUpdateProgress();
        }

        public void RowHeigh(int fromrow, int fromcol, int torow, int tocol, short Height)
        {
            // The height applies to the whole rows from fromrow to torow; the column arguments
            // serve only to pick those rows.
            myExcelWorkSheet.get_Range(myExcelWorkSheet.Cells[fromrow, fromcol], myExcelWorkSheet.Cells[torow, tocol]).EntireRow.RowHeight = Height;
            doUpdateProgress();
        }

        public void WorkShitName(int workshit, string shitname)
        {

            // Any error, such as an out-of-range index or a name Excel rejects, is swallowed, and
            // the name stays unchanged.
            try
            {
                // Switches the current sheet only when the index differs, and the switch stays in
                // effect after the call.
                if (myExcelWorkSheet.Index != workshit)
                {
                    myExcelWorkSheet = (Worksheet)myExcelWorkbook.Worksheets[workshit];
                }

                if (myExcelWorkSheet == null) return;
                myExcelWorkSheet.Name = shitname;
            }
            catch
            {

            }
        }




        /// <summary>
        /// Save Excel File
        /// </summary>
        /// <param name="Path">Save Path</param>
        public void SaveExcel(string Path)
        {
            try
            {
                // The old file is deleted first so that SaveAs does not find an existing file at
                // that path.
                if (File.Exists(Path))
                {
                    File.Delete(Path);
                }

                myExcelWorkbook.SaveAs(Path, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                // Closes without saving again, since SaveAs has already written the file.
                myExcelWorkbook.Close(false, Missing.Value, Missing.Value);
            }
            finally
            {
                // Quit runs even if deleting, saving or closing throws, so the Excel instance is
                // ended; any exception still reaches the caller.
                if (myExcelApplication != null)
                    myExcelApplication.Quit();

            }
        }

        /// <summary>
        /// Close Excel
        /// </summary>
        public void CloseExcel()
        {
            try
            {
                // Closes the workbook and discards any unsaved changes.
                myExcelWorkbook.Close(false, Missing.Value, Missing.Value);
            }
            finally
            {
                // Quit runs even if Close throws; after this call openExcel must run again before
                // any other interop method is used.
                if (myExcelApplication != null)
                    myExcelApplication.Quit();
            }
        }
    }
}
