// Stands in for DevExpress DevExpress.Skins.CommonSkins (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Skins
{
    // Names of the common skin elements, and the skin of a provider.
    public class CommonSkins
    {
        public const string SkinGroupPanel = "GroupPanel";
        public const string SkinGroupPanelNoBorder = "GroupPanelNoBorder";

        public static Skin GetSkin(ISkinProvider provider)
        {
            return SkinManager.Default.GetSkin(provider?.SkinName);
        }
    }
}
