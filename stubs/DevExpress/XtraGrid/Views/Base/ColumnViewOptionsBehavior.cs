// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior (no registry serves DevExpress): written from the project's callers.
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    // Whether cells can be edited, columns are made from the data source, typing searches rows.
    public class ColumnViewOptionsBehavior
    {
        // Cells open an editor on click or typing (unless the column is read-only).
        public bool Editable { get; set; } = true;
        // Editors open but do not change values.
        public bool ReadOnly { get; set; }
        // A view without columns gets one per field of its data source.
        public bool AutoPopulateColumns { get; set; } = true;
        // Typing in a non-editable grid moves to the next row whose focused cell starts with the typed text.
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }
}
