// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors.Repository
{
    // Settings of a MemoEdit: text over several lines.
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public RepositoryItemMemoEdit() { }

        internal override BaseEdit CreateEditor()
        {
            MemoEdit edit = new MemoEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
