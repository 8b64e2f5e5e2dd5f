// Stands in for DevExpress DevExpress.Data.CacheRowValuesMode (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Data
{
    public enum CacheRowValuesMode
    {
        CacheAll, Disabled
    }
}
