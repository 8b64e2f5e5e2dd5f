// Stands in for DevExpress DevExpress.Skins.SkinManager (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.Skins
{
    // The registered skins. The core skins are there from the start; OfficeSkins and BonusSkins register more.
    public class SkinManager
    {
        internal const string DefaultSkinName = "Caramel";

        SkinManager()
        {
            RegisterSkin(DefaultSkinName, Color.FromArgb(247, 241, 232), Color.FromArgb(226, 212, 189), Color.FromArgb(64, 45, 23));
            RegisterSkin("Money Twins", Color.FromArgb(233, 240, 250), Color.FromArgb(196, 214, 238), Color.Black);
            RegisterSkin("Lilian", Color.FromArgb(245, 243, 250), Color.FromArgb(214, 208, 232), Color.Black);
        }

        public static SkinManager Default { get; } = new SkinManager();

        // Whether forms draw their title bars with the skin (kept only).
        internal static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins() { FormSkinsEnabled = true; }

        public static void EnableFormSkinsIfNotVista() { FormSkinsEnabled = true; }

        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();

        // The registered name matching skinName, else the default skin's name.
        public string GetValidSkinName(string skinName)
        {
            SkinContainer container = Skins[skinName];
            return container != null ? container.SkinName : DefaultSkinName;
        }

        internal Skin GetSkin(string skinName)
        {
            return (Skins[skinName] ?? Skins[DefaultSkinName]).Skin;
        }

        internal void RegisterSkin(string name, Color backColor, Color backColor2, Color foreColor)
        {
            if (Skins[name] == null) Skins.Add(new SkinContainer(new Skin(name, backColor, backColor2, foreColor)));
        }
    }
}
