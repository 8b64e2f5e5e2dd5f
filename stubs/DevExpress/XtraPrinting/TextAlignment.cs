// Stands in for DevExpress DevExpress.XtraPrinting.TextAlignment (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>Where a control's text sits in its box: vertical part first, horizontal part second.</summary>
    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight,
        MiddleLeft, MiddleCenter, MiddleRight,
        BottomLeft, BottomCenter, BottomRight
    }
}
