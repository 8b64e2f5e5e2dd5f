// Stands in for DevExpress DevExpress.LookAndFeel.LookAndFeelHelper (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.LookAndFeel
{
    // Keeps default colours readable on a control.
    public class LookAndFeelHelper
    {
        // A fore colour equal to the back colour, or fully transparent, falls back to the system text colour.
        public static void CheckColors(UserLookAndFeel lookAndFeel, AppearanceDefault appearance, Control control)
        {
            if (appearance.ForeColor.IsEmpty || appearance.ForeColor.A == 0 || appearance.ForeColor.ToArgb() == appearance.BackColor.ToArgb())
                appearance.ForeColor = SystemColors.ControlText;
        }

        // A transparent fore colour is replaced by the parent's fore colour (or the system text colour).
        public static Color CheckTransparentForeColor(UserLookAndFeel lookAndFeel, Color color, Control control)
        {
            if (!color.IsEmpty && color.A != 0) return color;
            return control?.Parent != null ? control.Parent.ForeColor : SystemColors.ControlText;
        }
    }
}
