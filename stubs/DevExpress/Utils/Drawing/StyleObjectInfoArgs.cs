// Stands in for DevExpress DevExpress.Utils.Drawing.StyleObjectInfoArgs (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils.Drawing
{
    // Drawing arguments that carry an appearance.
    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(GraphicsCache cache) { Cache = cache; }

        public AppearanceObject Appearance { get; private set; }

        public void SetAppearance(AppearanceObject appearance) { Appearance = appearance; }
    }
}
