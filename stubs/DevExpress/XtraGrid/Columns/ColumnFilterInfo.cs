// Stands in for DevExpress DevExpress.XtraGrid.Columns.ColumnFilterInfo (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Columns
{
    // A column's filter: a criteria string such as "[Name] Like 'ab%'" or "[City] = 'A' Or [City] = 'B'".
    public class ColumnFilterInfo
    {
        internal static readonly ColumnFilterInfo Empty = new ColumnFilterInfo("");

        public ColumnFilterInfo(string filterString) : this(ColumnFilterType.Custom, filterString) { }

        public ColumnFilterInfo(ColumnFilterType type, string filterString)
        {
            Type = type;
            FilterString = filterString ?? "";
        }

        public ColumnFilterType Type { get; }
        public string FilterString { get; }
        public bool IsEmpty { get { return FilterString.Trim().Length == 0; } }
    }
}
