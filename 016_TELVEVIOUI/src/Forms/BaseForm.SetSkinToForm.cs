// BaseForm.SetSkinToForm, which no file held: written from its caller (020 Program.Run(MForm.SetSkinToForm(null))).
using DevExpress.Skins;

namespace TELVEVIO.UI.Forms
{
    public partial class BaseForm
    {
        // Gives the form the skin named skinName (an unknown name gets a registered one), or with null the
        // application's skin (UserLookAndFeel.Default, which 061's SkinControl sets); returns the form, to be run.
        public BaseForm SetSkinToForm(string skinName)
        {
            if (skinName == null) LookAndFeel.UseDefaultLookAndFeel = true;
            else LookAndFeel.SetSkinStyle(SkinManager.Default.GetValidSkinName(skinName));
            return this;
        }
    }
}
