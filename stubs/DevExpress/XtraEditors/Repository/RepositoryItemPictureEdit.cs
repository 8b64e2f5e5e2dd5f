// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a PictureEdit: how the picture is stored (Image or bytes) and sized.
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        private ContentAlignment pictureAlignment = ContentAlignment.MiddleCenter;

        public RepositoryItemPictureEdit() { }

        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public ContentAlignment PictureAlignment { get { return pictureAlignment; } set { pictureAlignment = value; OnChanged(); } }
        public int CustomHeight { get; set; }
        public bool ShowMenu { get; set; } = true;

        // A picture has no text.
        internal override string GetDisplayText(object value) { return IsNull(value) ? NullText : ""; }

        internal override BaseEdit CreateEditor()
        {
            PictureEdit edit = new PictureEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
