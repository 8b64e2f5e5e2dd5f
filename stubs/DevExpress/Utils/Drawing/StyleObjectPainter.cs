// Stands in for DevExpress DevExpress.Utils.Drawing.StyleObjectPainter (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils.Drawing
{
    // A painter that draws with the appearance of its StyleObjectInfoArgs.
    public class StyleObjectPainter : ObjectPainter
    {
        public virtual AppearanceObject GetStyle(ObjectInfoArgs e)
        {
            return (e as StyleObjectInfoArgs)?.Appearance ?? new AppearanceObject();
        }
    }
}
