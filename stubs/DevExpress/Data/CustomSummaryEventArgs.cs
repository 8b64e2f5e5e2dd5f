// Stands in for DevExpress DevExpress.Data.CustomSummaryEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.Data
{
    // One step of a custom summary: Start, then Calculate once per row (FieldValue), then Finalize,
    // where the handler sets TotalValue.
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, CustomSummaryProcess summaryProcess,
            bool isTotalSummary, object item, object totalValue)
        {
            RowHandle = rowHandle;
            FieldValue = fieldValue;
            SummaryProcess = summaryProcess;
            IsTotalSummary = isTotalSummary;
            Item = item;
            TotalValue = totalValue;
        }

        public int RowHandle { get; }
        public object FieldValue { get; }
        public CustomSummaryProcess SummaryProcess { get; }
        public bool IsTotalSummary { get; }
        public object Item { get; }
        public object TotalValue { get; set; }
    }
}
