// Stands in for DevExpress DevExpress.XtraGrid.Columns.OptionsColumnFilter (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Columns
{
    // Whether the auto filter row filters the column, and how its text matches (Like: starts with).
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }
}
