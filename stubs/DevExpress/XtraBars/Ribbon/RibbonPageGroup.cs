// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonPageGroup (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    // A group of links on a ribbon page.
    public class RibbonPageGroup : Component
    {
        internal RibbonPage Page;

        public RibbonPageGroup()
        {
            ItemLinks.Changed = () => Page?.Ribbon?.OnChanged();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; }
        public string Text { get; set; }
    }
}
