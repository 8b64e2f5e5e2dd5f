// Stands in for DevExpress DevExpress.XtraBars.BarItemLink (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    // An item's place in a bar, menu or ribbon group.
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        // A separator is drawn before the link.
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemPaintStyle PaintStyle { get; set; }
    }
}
