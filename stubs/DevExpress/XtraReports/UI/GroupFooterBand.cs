// Stands in for DevExpress DevExpress.XtraReports.UI.GroupFooterBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Printed where the group of the same level ends.</summary>
    public class GroupFooterBand : GroupBand
    {
        public GroupFooterBand()
        {
        }

        public GroupFooterUnion GroupUnion { get; set; }
    }
}
