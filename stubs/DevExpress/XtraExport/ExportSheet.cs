// Stands in for the table a DevExpress export link hands to an export provider (XtraExport): the grid's texts and values.
using System.Collections.Generic;

namespace DevExpress.XtraExport
{
    // What a grid exports: column headers, then data rows (values and their display texts), group rows and the footer.
    internal sealed class ExportSheet
    {
        internal string Title = "Sheet1";
        internal bool RightToLeft;
        internal readonly List<string> Headers = new List<string>();
        internal readonly List<string> FieldNames = new List<string>();
        internal readonly List<ExportRow> Rows = new List<ExportRow>();
    }
}
