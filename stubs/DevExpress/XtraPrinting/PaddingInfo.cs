// Stands in for DevExpress DevExpress.XtraPrinting.PaddingInfo (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Inner spacing of a control. The sides are in units of <see cref="Dpi"/> (0: the control's own units).
    /// </summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom)
            : this(left, right, top, bottom, 0f)
        {
        }

        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}
