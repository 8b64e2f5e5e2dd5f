// Stands in for DevExpress DevExpress.XtraGrid.Export.GridViewExportLink (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Export
{
    // The export link of a grid view; ExpandAll writes the rows of collapsed groups too.
    public class GridViewExportLink : BaseExportLink
    {
        internal GridViewExportLink(BaseView view, IExportProvider provider) : base(view, provider) { }

        public bool ExpandAll { get; set; } = true;

        internal override bool ExpandAllGroups { get { return ExpandAll; } }
    }
}
