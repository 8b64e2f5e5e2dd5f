// Stands in for DevExpress DevExpress.XtraReports.UI.GroupHeaderBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Printed where a group of rows with equal <see cref="GroupFields"/> values starts.</summary>
    public class GroupHeaderBand : GroupBand
    {
        public GroupHeaderBand()
        {
        }

        public GroupUnion GroupUnion { get; set; }
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
    }
}
