// Stands in for DevExpress DevExpress.XtraExport.ExportTxtProvider (no registry serves DevExpress): written from the project's callers.
using System.IO;
using System.Text;

namespace DevExpress.XtraExport
{
    // Writes the grid as tab-separated text (UTF-8): headers, rows (display texts), group rows, footer.
    public class ExportTxtProvider : IExportProvider, IExportWriter
    {
        public ExportTxtProvider(string fileName) { FileName = fileName; }

        public string FileName { get; }

        void IExportWriter.Write(ExportSheet sheet)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Join("\t", sheet.Headers));
            foreach (ExportRow row in sheet.Rows)
                text.AppendLine(row.Kind == ExportRowKind.Group ? new string(' ', row.Level * 2) + row.Text : string.Join("\t", row.Texts));
            File.WriteAllText(FileName, text.ToString(), Encoding.UTF8);
        }

        public void Dispose() { }
    }
}
