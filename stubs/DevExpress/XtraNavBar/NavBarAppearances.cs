// Stands in for DevExpress DevExpress.XtraNavBar.NavBarAppearances (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject Hint { get; } = new AppearanceObject();
    }
}
