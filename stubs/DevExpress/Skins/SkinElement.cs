// Stands in for DevExpress DevExpress.Skins.SkinElement (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils;

namespace DevExpress.Skins
{
    // One painted part of a skin: a vertical gradient and a text colour.
    public class SkinElement
    {
        internal SkinElement(string name, Color backColor, Color backColor2, Color foreColor)
        {
            Name = name;
            BackColor = backColor;
            BackColor2 = backColor2;
            ForeColor = foreColor;
        }

        public string Name { get; }
        internal Color BackColor { get; }
        internal Color BackColor2 { get; }
        internal Color ForeColor { get; }

        // Gives the default colours of an appearance this element's colours.
        public void Apply(AppearanceDefault appearance)
        {
            appearance.BackColor = BackColor;
            appearance.ForeColor = ForeColor;
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            using (Brush brush = new LinearGradientBrush(bounds, BackColor, BackColor2, LinearGradientMode.Vertical))
                g.FillRectangle(brush, bounds);
        }
    }
}
