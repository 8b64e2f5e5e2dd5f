// Stands in for DevExpress DevExpress.Utils.Drawing.ObjectInfoArgs (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    // What a painter draws: where, and on which cache.
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
    }
}
