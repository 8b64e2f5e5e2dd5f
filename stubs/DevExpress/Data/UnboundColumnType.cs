// Stands in for DevExpress DevExpress.Data.UnboundColumnType (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound, Integer, Decimal, DateTime, String, Boolean, Object
    }
}
