// Stands in for DevExpress DevExpress.XtraReports.UI.Band (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a report page that holds controls; its height is <see cref="XRControl.HeightF"/>.</summary>
    public class Band : XRControl
    {
        /// <summary>Group and page bands: printed again on each page while their group goes on.</summary>
        public bool RepeatEveryPage { get; set; }
        public PageBreak PageBreak { get; set; }
    }
}
