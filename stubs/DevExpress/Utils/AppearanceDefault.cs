// Stands in for DevExpress DevExpress.Utils.AppearanceDefault (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.Utils
{
    // Default colours an AppearanceObject falls back to.
    public class AppearanceDefault
    {
        public AppearanceDefault(Color foreColor, Color backColor)
        {
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }
}
