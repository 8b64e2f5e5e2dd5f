// The designer of RAXtraTab (016), named in its [Designer] attribute; used only by the forms designer.
using System.Windows.Forms.Design;

namespace TELVEVIO.UI.Controls.VerScroolTab
{
    public class RAXtraTab_Design : ControlDesigner
    {
    }
}
