// Stands in for DevExpress DevExpress.XtraBars.RibbonAppearances (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class RibbonAppearances
    {
        public GalleryAppearances Gallery { get; } = new GalleryAppearances();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject FormCaption { get; } = new AppearanceObject();
        public AppearanceObject PageGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject ItemDescription { get; } = new AppearanceObject();
        public AppearanceObject ItemDescriptionDisabled { get; } = new AppearanceObject();
        public AppearanceObject ItemDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageCategory { get; } = new AppearanceObject();
        public AppearanceObject PageHeader { get; } = new AppearanceObject();
    }
}
