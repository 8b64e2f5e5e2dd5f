// Stands in for DevExpress DevExpress.XtraBars.BarMenuAppearance (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarMenuAppearance
    {
        public AppearanceObject Menu { get; } = new AppearanceObject();
        public AppearanceObject MenuBar { get; } = new AppearanceObject();
        public AppearanceObject MenuCaption { get; } = new AppearanceObject();
        public AppearanceObject SideStrip { get; } = new AppearanceObject();
        public AppearanceObject SideStripNonRecent { get; } = new AppearanceObject();
    }
}
