// Stands in for DevExpress DevExpress.XtraTreeList.ShowButtonModeEnum (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum
    {
        Default, ShowAll
    }
}
