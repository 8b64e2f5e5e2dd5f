// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemPopupBase (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an edit with a drop-down.
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public int PopupWidth { get; set; }
    }
}
