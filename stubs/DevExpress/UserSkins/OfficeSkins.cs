// Stands in for DevExpress DevExpress.UserSkins.OfficeSkins (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.UserSkins
{
    // Registers the Office skins with the SkinManager.
    public class OfficeSkins
    {
        public static void Register()
        {
            SkinManager skins = SkinManager.Default;
            skins.RegisterSkin("Office 2007 Blue", Color.FromArgb(227, 239, 255), Color.FromArgb(191, 219, 255), Color.FromArgb(21, 66, 139));
            skins.RegisterSkin("Office 2007 Black", Color.FromArgb(235, 235, 235), Color.FromArgb(200, 200, 200), Color.Black);
            skins.RegisterSkin("Office 2007 Silver", Color.FromArgb(240, 241, 245), Color.FromArgb(208, 212, 221), Color.FromArgb(76, 83, 92));
            skins.RegisterSkin("Office 2007 Green", Color.FromArgb(234, 244, 232), Color.FromArgb(199, 225, 193), Color.FromArgb(30, 70, 32));
            skins.RegisterSkin("Office 2007 Pink", Color.FromArgb(252, 237, 244), Color.FromArgb(240, 201, 220), Color.FromArgb(105, 28, 65));
        }
    }
}
