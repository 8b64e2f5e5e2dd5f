// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemFontEdit (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a FontEdit: its items are the installed font names.
    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit()
        {
            foreach (FontFamily family in FontFamily.Families) Items.Add(family.Name);
        }

        internal override BaseEdit CreateEditor()
        {
            FontEdit edit = new FontEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
