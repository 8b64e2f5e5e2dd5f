// Stands in for DevExpress DevExpress.XtraBars.BarManagerProperties (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
        public bool LargeIcons { get; set; }
    }
}
