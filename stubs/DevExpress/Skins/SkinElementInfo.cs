// Stands in for DevExpress DevExpress.Skins.SkinElementInfo (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    // A skin element to paint and where.
    public class SkinElementInfo : ObjectInfoArgs
    {
        public SkinElementInfo(SkinElement element, Rectangle bounds)
        {
            Element = element;
            Bounds = bounds;
        }

        public SkinElement Element { get; }
    }
}
