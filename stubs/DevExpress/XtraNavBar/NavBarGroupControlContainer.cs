// Stands in for DevExpress DevExpress.XtraNavBar.NavBarGroupControlContainer (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    // The client area of a ControlContainer-style group: any controls (often a nested nav bar).
    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { }
    }
}
