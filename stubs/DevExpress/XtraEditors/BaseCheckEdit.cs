// Stands in for DevExpress DevExpress.XtraEditors.BaseCheckEdit (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Base of the check edits: their settings are a RepositoryItemCheckEdit.
    public class BaseCheckEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
    }
}
