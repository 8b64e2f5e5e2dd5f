// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors.Repository
{
    // Settings of a rich-text cell; its editor is a MemoEdit over the plain text.
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public RepositoryItemRichTextEdit() { }

        public string EncodingWebName { get; set; }

        internal override BaseEdit CreateEditor()
        {
            MemoEdit edit = new MemoEdit();
            CopyTo(edit.Properties);
            return edit;
        }
    }
}
