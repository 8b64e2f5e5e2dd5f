// Stands in for DevExpress DevExpress.Utils.Drawing.ObjectPainter (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils.Drawing
{
    // Draws an ObjectInfoArgs; subclasses override DrawObject.
    public class ObjectPainter
    {
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
        {
            e.Cache = cache;
            painter.DrawObject(e);
        }

        public virtual void DrawObject(ObjectInfoArgs e) { }
    }
}
