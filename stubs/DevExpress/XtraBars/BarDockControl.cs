// Stands in for DevExpress DevExpress.XtraBars.BarDockControl (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    // One side of the form (its WinForms Dock says which) holding a ToolStrip per bar docked there,
    // as high as its strips.
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            TabStop = false;
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarManager Manager { get; set; }

        // Replaces the strips by those of bars, first bar outermost.
        internal void ShowBars(IList<Bar> bars, Font itemsFont)
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            for (int i = bars.Count - 1; i >= 0; i--)
            {
                ToolStrip strip = bars[i].CreateStrip(itemsFont);
                if (Dock == DockStyle.Bottom) strip.Dock = DockStyle.Bottom;
                Controls.Add(strip);
            }
            ResumeLayout(true);
            FitToStrips();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            FitToStrips();
        }

        void FitToStrips()
        {
            if (Dock != DockStyle.Top && Dock != DockStyle.Bottom)
            {
                if (Width != 0 && Controls.Count == 0) Width = 0;
                return;
            }
            int height = 0;
            foreach (Control strip in Controls)
                if (strip.Visible) height += strip.Height;
            if (Height != height) Height = height;
        }
    }
}
