// Stands in for DevExpress DevExpress.Data.CustomSummaryProcess (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Data
{
    public enum CustomSummaryProcess
    {
        Start, Calculate, Finalize
    }
}
