// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ViewFilter (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Views.Base
{
    // The filter in force on a view: its column filters and ActiveFilterString.
    public class ViewFilter
    {
        readonly ColumnView view;

        internal ViewFilter(ColumnView view) { this.view = view; }

        public bool IsEmpty { get { return view.GetFilterString().Length == 0; } }
        public override string ToString() { return view.GetFilterString(); }
    }
}
