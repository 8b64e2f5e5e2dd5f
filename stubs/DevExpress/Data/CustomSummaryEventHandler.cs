// Stands in for DevExpress DevExpress.Data.CustomSummaryEventHandler (no registry serves DevExpress): written from the project's callers.

namespace DevExpress.Data
{
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
