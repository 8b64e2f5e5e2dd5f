// Stands in for DevExpress DevExpress.XtraEditors.Popup.ColorCellsControlViewInfo (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraEditors.Popup
{
    // The layout of ColorCellsControl: a grid of colour cells.
    public class ColorCellsControlViewInfo
    {
        internal const int Columns = 8, Rows = 5, CellSize = 18, Gap = 4;

        internal static readonly Color[] Colors =
        {
            Color.White, Color.Silver, Color.Gray, Color.DimGray, Color.Black, Color.Maroon, Color.Brown, Color.Red,
            Color.Pink, Color.LightSalmon, Color.Orange, Color.Gold, Color.Yellow, Color.LightYellow, Color.Olive, Color.YellowGreen,
            Color.Lime, Color.LightGreen, Color.Green, Color.DarkGreen, Color.Teal, Color.Aqua, Color.LightCyan, Color.SkyBlue,
            Color.LightBlue, Color.CornflowerBlue, Color.Blue, Color.MediumBlue, Color.Navy, Color.Indigo, Color.Purple, Color.Violet,
            Color.Fuchsia, Color.Plum, Color.Lavender, Color.Tan, Color.Chocolate, Color.SaddleBrown, Color.DarkSlateGray, Color.SlateGray,
        };

        public static Size BestSize
        {
            get { return new Size(Columns * (CellSize + Gap) + Gap, Rows * (CellSize + Gap) + Gap); }
        }

        // The bounds of cell index.
        internal static Rectangle CellBounds(int index)
        {
            return new Rectangle(Gap + index % Columns * (CellSize + Gap), Gap + index / Columns * (CellSize + Gap), CellSize, CellSize);
        }
    }
}
