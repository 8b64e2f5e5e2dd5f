// Stands in for DevExpress DevExpress.Utils.IDXControl (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // A control whose appearance and look and feel a ControlHelper keeps; told when either changes.
    public interface IDXControl
    {
        void OnLookAndFeelStyleChanged(object sender);
        void OnAppearanceChanged(object sender);
        Control Control { get; }
    }
}
