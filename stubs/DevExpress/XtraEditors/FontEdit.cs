// Stands in for DevExpress DevExpress.XtraEditors.FontEdit (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A combo box of the installed font names (EditValue the name).
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit() { }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemFontEdit(); }

        public new RepositoryItemFontEdit Properties { get { return (RepositoryItemFontEdit)base.Properties; } }
    }
}
