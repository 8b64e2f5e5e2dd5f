// Stands in for DevExpress DevExpress.XtraTreeList.Columns.TreeListOptionsColumn (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
}
