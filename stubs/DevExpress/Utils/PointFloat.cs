// Stands in for DevExpress DevExpress.Utils.PointFloat (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.Utils
{
    // A point with float coordinates (report element locations).
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }

        public float X { get; set; }
        public float Y { get; set; }

        internal PointF ToPointF() { return new PointF(X, Y); }
    }
}
