// Stands in for DevExpress DevExpress.XtraBars.BarLinkUserDefines (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public enum BarLinkUserDefines
    {
        PaintStyle, KeyTip, Width, None
    }
}
