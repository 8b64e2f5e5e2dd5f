// Stands in for DevExpress DevExpress.XtraBars.RibbonProperties (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public class RibbonProperties
    {
        public bool ScaleIcons { get; set; }
    }
}
