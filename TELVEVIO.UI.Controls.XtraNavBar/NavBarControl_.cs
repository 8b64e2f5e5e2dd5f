using DevExpress.XtraNavBar;

namespace TELVEVIO.UI.Controls.XtraNavBar
{
    /// <summary>
    /// The project's nav bar, as the main form's menu tabs use it: the explorer bar of groups and item links.
    /// </summary>
    public class NavBarControl_ : NavBarControl
    {
    }
}
