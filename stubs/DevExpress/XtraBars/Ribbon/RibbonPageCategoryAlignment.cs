// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonPageCategoryAlignment
    {
        Right
    }
}
