// Stands in for DevExpress DevExpress.XtraReports.UI.SummaryGetResultEventArgs (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraReports.UI
{
    public class SummaryGetResultEventArgs : System.EventArgs
    {
        internal SummaryGetResultEventArgs(ArrayList calculatedValues)
        {
            CalculatedValues = calculatedValues;
        }

        public object Result { get; set; }
        /// <summary>True: <see cref="Result"/> is shown instead of the summary function's value.</summary>
        public bool Handled { get; set; }
        /// <summary>The bound field's values of the rows in the summary's range.</summary>
        public ArrayList CalculatedValues { get; }
    }
}
