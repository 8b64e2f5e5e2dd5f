// Stands in for DevExpress DevExpress.XtraBars.BarItemPaintStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard, CaptionGlyph
    }
}
