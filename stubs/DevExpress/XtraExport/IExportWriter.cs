// Stands in for the writing side of the DevExpress export providers (XtraExport): each provider writes a sheet to its file.
namespace DevExpress.XtraExport
{
    internal interface IExportWriter
    {
        void Write(ExportSheet sheet);
    }
}
