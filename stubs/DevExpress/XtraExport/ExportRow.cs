// Stands in for one line of the table a DevExpress export link hands to an export provider (XtraExport).
namespace DevExpress.XtraExport
{
    // One exported line: a data row (Values and Texts per column), a group row (Text across all columns, at Level)
    // or a footer (Texts per column).
    internal sealed class ExportRow
    {
        internal ExportRowKind Kind;
        internal int Level;
        internal string Text;
        internal object[] Values;
        internal string[] Texts;
    }
}
