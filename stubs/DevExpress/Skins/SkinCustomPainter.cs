// Stands in for DevExpress DevExpress.Skins.SkinCustomPainter (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    // Paints the skin element CreateInfo chooses (by default the one named at construction) of the provider's skin.
    public class SkinCustomPainter : ObjectPainter
    {
        readonly string elementName;

        public SkinCustomPainter(ISkinProvider provider) : this(provider, CommonSkins.SkinGroupPanelNoBorder) { }

        internal SkinCustomPainter(ISkinProvider provider, string elementName)
        {
            Provider = provider;
            this.elementName = elementName;
        }

        public ISkinProvider Provider { get; }

        protected virtual SkinElementInfo CreateInfo(ObjectInfoArgs e)
        {
            return new SkinElementInfo(CommonSkins.GetSkin(Provider)[elementName], e.Bounds);
        }

        public override void DrawObject(ObjectInfoArgs e)
        {
            SkinElementInfo info = CreateInfo(e);
            if (info?.Element != null && e.Cache != null) info.Element.Draw(e.Cache.Graphics, info.Bounds);
        }
    }
}
