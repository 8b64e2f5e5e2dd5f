/*
 * Declares report layout switches (landscape, fitting and zooming to page width) and access to an
 * owning BaseForm.
 */
using TELVEVIO.UI.Forms;

namespace TELVEVIO.UI.Interfaces
{
    public interface IRPTDesignUtils
    {
        bool DU_UseDesignUtils { get; set; }
        bool DU_FitTo1PageWith { get; set; }
        bool DU_LandScape { get; set; }
        bool DU_ZoomToPageWith { get; set; }
    }
    public interface IRPTOwnerSupport
    {
        BaseForm FrmOwner { get; }
    }
}
