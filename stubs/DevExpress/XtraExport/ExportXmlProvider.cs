// Stands in for DevExpress DevExpress.XtraExport.ExportXmlProvider (no registry serves DevExpress): written from the project's callers.
using System.Xml;

namespace DevExpress.XtraExport
{
    // Writes the grid's data rows as XML: <Rows><Row><Field>display text</Field>...</Row></Rows>, one element per column
    // named by its field.
    public class ExportXmlProvider : IExportProvider, IExportWriter
    {
        public ExportXmlProvider(string fileName) { FileName = fileName; }

        public string FileName { get; }

        void IExportWriter.Write(ExportSheet sheet)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter xml = XmlWriter.Create(FileName, settings))
            {
                xml.WriteStartElement("Rows");
                foreach (ExportRow row in sheet.Rows)
                {
                    if (row.Kind != ExportRowKind.Data) continue;
                    xml.WriteStartElement("Row");
                    for (int c = 0; c < row.Texts.Length; c++)
                    {
                        string name = string.IsNullOrEmpty(sheet.FieldNames[c]) ? "Column" + (c + 1) : sheet.FieldNames[c];
                        xml.WriteElementString(XmlConvert.EncodeLocalName(name), row.Texts[c] ?? "");
                    }
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
            }
        }

        public void Dispose() { }
    }
}
