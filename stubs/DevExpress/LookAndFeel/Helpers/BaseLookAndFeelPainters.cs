// Stands in for DevExpress DevExpress.LookAndFeel.Helpers.BaseLookAndFeelPainters (no registry serves DevExpress): written from the project's callers.
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel.Helpers
{
    // The painters of a look and feel; GroupPanel fills a panel with the active skin's panel colours.
    public class BaseLookAndFeelPainters
    {
        public BaseLookAndFeelPainters(UserLookAndFeel lookAndFeel)
        {
            GroupPanel = new SkinCustomPainter(lookAndFeel, CommonSkins.SkinGroupPanel);
        }

        public ObjectPainter GroupPanel { get; }
    }
}
