// Stands in for DevExpress DevExpress.XtraTreeList.Data.UnboundColumnType (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType
    {
        Bound, Boolean
    }
}
