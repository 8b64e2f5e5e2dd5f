// Stands in for the kinds of lines a DevExpress grid export writes (XtraExport).
namespace DevExpress.XtraExport
{
    internal enum ExportRowKind { Data, Group, Footer }
}
