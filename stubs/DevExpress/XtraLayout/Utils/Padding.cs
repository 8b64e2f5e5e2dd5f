// Stands in for DevExpress DevExpress.XtraLayout.Utils.Padding (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraLayout.Utils
{
    // Space inside a layout item or group, in pixels (the constructor takes left, right, top, bottom).
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public Padding(int all) : this(all, all, all, all) { }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }

        internal int Width { get { return Left + Right; } }
        internal int Height { get { return Top + Bottom; } }
    }
}
