// Stands in for DevExpress DevExpress.XtraEditors.Popup.ColorListBoxViewInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraEditors.Popup
{
    // The named colours a ColorListBox offers: the web colours and the system colours.
    public class ColorListBoxViewInfo
    {
        public static Color[] SystemColors { get { return Known(true); } }
        public static Color[] WebColors { get { return Known(false); } }

        private static Color[] Known(bool system)
        {
            List<Color> colors = new List<Color>();
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                Color color = Color.FromKnownColor(known);
                if (color.IsSystemColor == system && color.A == 255) colors.Add(color);
            }
            return colors.ToArray();
        }
    }
}
