// Stands in for DevExpress DevExpress.XtraExport.ExportHtmlProvider (no registry serves DevExpress): written from the project's callers.
using System.IO;
using System.Text;

namespace DevExpress.XtraExport
{
    // Writes the grid as an HTML table (UTF-8, right-to-left when the grid is).
    public class ExportHtmlProvider : IExportProvider, IExportWriter
    {
        public ExportHtmlProvider(string fileName) { FileName = fileName; }

        public string FileName { get; }

        void IExportWriter.Write(ExportSheet sheet)
        {
            StringBuilder html = new StringBuilder();
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html" + (sheet.RightToLeft ? " dir=\"rtl\"" : "") + "><head><meta charset=\"utf-8\"><title>" + Encode(sheet.Title) + "</title></head><body>");
            html.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
            html.Append("<tr>");
            foreach (string header in sheet.Headers) html.Append("<th>" + Encode(header) + "</th>");
            html.AppendLine("</tr>");
            foreach (ExportRow row in sheet.Rows)
            {
                if (row.Kind == ExportRowKind.Group)
                {
                    html.AppendLine("<tr><td colspan=\"" + sheet.Headers.Count + "\"><b>" + Encode(row.Text) + "</b></td></tr>");
                    continue;
                }
                html.Append("<tr>");
                foreach (string cell in row.Texts)
                {
                    string text = Encode(cell ?? "");
                    html.Append(row.Kind == ExportRowKind.Footer ? "<td><b>" + text + "</b></td>" : "<td>" + text + "</td>");
                }
                html.AppendLine("</tr>");
            }
            html.AppendLine("</table></body></html>");
            File.WriteAllText(FileName, html.ToString(), new UTF8Encoding(false));
        }

        static string Encode(string text)
        {
            return (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        public void Dispose() { }
    }
}
