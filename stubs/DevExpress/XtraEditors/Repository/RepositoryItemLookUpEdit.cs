// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a LookUpEdit: besides the data source, the columns its drop-down shows.
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int BestFitRowCount { get; set; }

        internal override BaseEdit CreateEditor()
        {
            LookUpEdit edit = new LookUpEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
