// Stands in for DevExpress DevExpress.XtraBars.Docking.DockPanelAppearance (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelAppearance : DevExpress.Utils.AppearanceObject
    {
    }
}
