// Stands in for DevExpress DevExpress.XtraEditors.Controls.LookUpColumnInfo (no registry serves DevExpress): written from the project's callers.
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    // A column of a LookUpEdit's drop-down: the data field shown, its caption, width and format.
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("", "") { }

        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20, FormatType.None, "", true, HorzAlignment.Default) { }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, ColumnSortOrder.Ascending) { }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }
}
