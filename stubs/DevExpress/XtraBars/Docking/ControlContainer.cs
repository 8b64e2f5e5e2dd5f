// Stands in for DevExpress DevExpress.XtraBars.Docking.ControlContainer (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    // The client area of a DockPanel: fills the panel below its caption.
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }
}
