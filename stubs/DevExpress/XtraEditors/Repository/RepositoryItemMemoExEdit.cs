// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors.Repository
{
    // Settings of a memo cell whose text is edited in a drop-down; its editor is a MemoEdit.
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public RepositoryItemMemoExEdit() { }

        internal override BaseEdit CreateEditor()
        {
            MemoEdit edit = new MemoEdit();
            CopyTo(edit.Properties);
            return edit;
        }
    }
}
