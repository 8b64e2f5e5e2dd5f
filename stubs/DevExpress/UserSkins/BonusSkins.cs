// Stands in for DevExpress DevExpress.UserSkins.BonusSkins (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.UserSkins
{
    // Registers the bonus skins with the SkinManager.
    public class BonusSkins
    {
        public static void Register()
        {
            SkinManager skins = SkinManager.Default;
            skins.RegisterSkin("Black", Color.FromArgb(80, 80, 80), Color.FromArgb(45, 45, 45), Color.White);
            skins.RegisterSkin("Blue", Color.FromArgb(222, 235, 250), Color.FromArgb(176, 204, 240), Color.Black);
            skins.RegisterSkin("Coffee", Color.FromArgb(238, 230, 216), Color.FromArgb(214, 198, 170), Color.FromArgb(60, 40, 20));
            skins.RegisterSkin("Glass Oceans", Color.FromArgb(225, 240, 245), Color.FromArgb(170, 210, 225), Color.FromArgb(10, 50, 80));
        }
    }
}
