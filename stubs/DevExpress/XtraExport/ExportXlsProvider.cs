// Stands in for DevExpress DevExpress.XtraExport.ExportXlsProvider (no registry serves DevExpress): written from the project's callers.
using System;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace DevExpress.XtraExport
{
    // Writes the grid to an Excel workbook (Office Open XML, whatever the file's extension): numbers and dates as
    // values, other cells as their display text, bold headers, group rows merged across the columns, a bold footer.
    public class ExportXlsProvider : IExportProvider, IExportWriter
    {
        public ExportXlsProvider(string fileName) { FileName = fileName; }

        public string FileName { get; }

        void IExportWriter.Write(ExportSheet sheet)
        {
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet ws = package.Workbook.Worksheets.Add(sheet.Title);
                ws.View.RightToLeft = sheet.RightToLeft;
                int columns = Math.Max(sheet.Headers.Count, 1);
                for (int c = 0; c < sheet.Headers.Count; c++) ws.Cells[1, c + 1].Value = sheet.Headers[c];
                ws.Cells[1, 1, 1, columns].Style.Font.Bold = true;
                ws.Cells[1, 1, 1, columns].Style.Fill.PatternType = ExcelFillStyle.Solid;
                ws.Cells[1, 1, 1, columns].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(221, 221, 221));
                int r = 2;
                foreach (ExportRow row in sheet.Rows)
                {
                    if (row.Kind == ExportRowKind.Group)
                    {
                        ws.Cells[r, 1].Value = new string(' ', row.Level * 2) + row.Text;
                        ws.Cells[r, 1, r, columns].Merge = true;
                        ws.Cells[r, 1].Style.Font.Bold = true;
                    }
                    else
                    {
                        for (int c = 0; c < row.Texts.Length; c++)
                        {
                            object value = row.Values?[c];
                            ExcelRange cell = ws.Cells[r, c + 1];
                            if (value is DateTime || ExportSheetValue.IsNumber(value))
                            {
                                cell.Value = value;
                                cell.Style.Numberformat.Format = value is DateTime ? "yyyy/mm/dd" : ExportSheetValue.IsWhole(value) ? "#,##0" : "#,##0.00";
                            }
                            else if (value is bool b) cell.Value = b;
                            else if (!string.IsNullOrEmpty(row.Texts[c])) cell.Value = row.Texts[c];
                        }
                        if (row.Kind == ExportRowKind.Footer) ws.Cells[r, 1, r, columns].Style.Font.Bold = true;
                    }
                    r++;
                }
                for (int c = 1; c <= columns; c++) ws.Column(c).Width = 18;
                package.SaveAs(new FileInfo(FileName));
            }
        }

        public void Dispose() { }
    }
}
