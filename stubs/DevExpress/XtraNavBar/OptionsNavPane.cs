// Stands in for DevExpress DevExpress.XtraNavBar.OptionsNavPane (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraNavBar
{
    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }
}
