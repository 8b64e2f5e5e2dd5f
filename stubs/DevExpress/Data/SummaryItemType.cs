// Stands in for DevExpress DevExpress.Data.SummaryItemType (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum, Min, Max, Count, Average, Custom, None
    }
}
