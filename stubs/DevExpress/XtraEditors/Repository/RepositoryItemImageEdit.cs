// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemImageEdit (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an image cell; its editor is a PictureEdit.
    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public RepositoryItemImageEdit() { }

        public PictureSizeMode SizeMode { get; set; }

        internal override string GetDisplayText(object value) { return IsNull(value) ? NullText : ""; }

        internal override BaseEdit CreateEditor()
        {
            PictureEdit edit = new PictureEdit();
            CopyTo(edit.Properties);
            edit.Properties.SizeMode = SizeMode;
            return edit;
        }
    }
}
