// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors.Repository
{
    // Settings of a drop-down edit that picks from a list.
    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public int ActionButtonIndex { get; set; }
        public bool UseParentBackground { get; set; }
        public int DropDownRows { get; set; } = 7;
    }
}
