// Stands in for DevExpress DevExpress.XtraGrid.ControlNavigator (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid
{
    // The grid's record navigator; its settings are kept, it is not shown.
    public class ControlNavigator : Control
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
