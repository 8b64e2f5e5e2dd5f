// Stands in for DevExpress DevExpress.XtraBars.Ribbon.ShowPageHeadersMode (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode
    {
        Hide, ShowOnlyInEditor
    }
}
