// Stands in for DevExpress DevExpress.XtraReports.UI.DetailBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Printed once for each row of the report's data source.</summary>
    public class DetailBand : Band
    {
        public DetailBand()
        {
        }

        /// <summary>The rows are sorted by these fields (inside their groups).</summary>
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
    }
}
