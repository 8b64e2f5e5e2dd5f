// Stands in for DevExpress DevExpress.XtraPrinting.BarCodeBrick (internal in the stand-in): written from the project's callers.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>The bars of a bar code, its text under them.</summary>
    internal sealed class BarCodeBrick : VisualBrick
    {
        /// <summary>One entry a module, true for a dark module.</summary>
        internal bool[] Modules { get; set; }
        /// <summary>Width of one module in hundredths of an inch; 0 stretches the bars over the width.</summary>
        internal float ModuleWidth { get; set; }
        internal TextBrick Caption { get; set; }
        internal Color BarColor { get; set; }

        internal override void Draw(Graphics graphics, int pageNumber, int pageCount)
        {
            RectangleF r = Bounds;
            float textHeight = 0;
            if (Caption != null && !string.IsNullOrEmpty(Caption.Text))
            {
                textHeight = Caption.LineHeight;
                Caption.Bounds = new RectangleF(r.Left, r.Bottom - textHeight, r.Width, textHeight);
                Caption.Draw(graphics, pageNumber, pageCount);
            }
            if (Modules == null || Modules.Length == 0)
                return;
            float module = ModuleWidth > 0 ? Math.Min(ModuleWidth, r.Width / Modules.Length) : r.Width / Modules.Length;
            float x = r.Left + (r.Width - module * Modules.Length) / 2f;
            float height = Math.Max(0, r.Height - textHeight);
            using (var brush = new SolidBrush(BarColor.IsEmpty ? Color.Black : BarColor))
            {
                int i = 0;
                while (i < Modules.Length)
                {
                    if (!Modules[i])
                    {
                        i++;
                        continue;
                    }
                    int start = i;
                    while (i < Modules.Length && Modules[i])
                        i++;
                    graphics.FillRectangle(brush, x + start * module, r.Top, (i - start) * module, height);
                }
            }
        }
    }
}
