// Stands in for DevExpress DevExpress.XtraPrinting.BrickGraphics (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Collects the bricks a link's area event draws; coordinates are in pixels (1/96 inch).</summary>
    public class BrickGraphics
    {
        internal BrickGraphics()
        {
        }

        internal List<VisualBrick> Bricks { get; } = new List<VisualBrick>();

        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            float k = TextBrick.PixelToHundredths;
            var brick = new TextBrick
            {
                Text = text ?? "",
                ForeColor = foreColor,
                Borders = sides,
                Bounds = new RectangleF(rect.X * k, rect.Y * k, rect.Width * k, rect.Height * k)
            };
            Bricks.Add(brick);
            return brick;
        }
    }
}
