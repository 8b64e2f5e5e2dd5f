// Stands in for DevExpress DevExpress.XtraReports.UI.GroupBand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public class GroupBand : Band
    {
        /// <summary>0 is the group next to the detail rows; higher levels enclose lower ones.</summary>
        public int Level { get; set; }
    }
}
