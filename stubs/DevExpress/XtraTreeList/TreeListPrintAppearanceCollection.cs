// Stands in for DevExpress DevExpress.XtraTreeList.TreeListPrintAppearanceCollection (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListPrintAppearanceCollection
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }
}
