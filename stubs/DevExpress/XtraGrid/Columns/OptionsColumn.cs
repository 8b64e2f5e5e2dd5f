// Stands in for DevExpress DevExpress.XtraGrid.Columns.OptionsColumn (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    // What the user may do with a column: edit, focus, sort (the others are kept only).
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }
}
