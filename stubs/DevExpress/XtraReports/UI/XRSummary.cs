// Stands in for DevExpress DevExpress.XtraReports.UI.XRSummary (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Makes a label show a summary of its bound field over a range of rows (<see cref="Running"/>) instead of
    /// the current row's value.
    /// </summary>
    public class XRSummary
    {
        public XRSummary()
        {
            FormatString = "";
        }

        /// <summary>The range summed; None: no summary.</summary>
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }
}
