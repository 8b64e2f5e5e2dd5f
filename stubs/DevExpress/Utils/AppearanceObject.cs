// Stands in for DevExpress DevExpress.Utils.AppearanceObject (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject : System.ICloneable
    {
        public AppearanceObject() { }
        public AppearanceObject(DevExpress.Utils.AppearanceObject p0, DevExpress.Utils.AppearanceDefault p1) { }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor2 { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Color BorderColor { get; set; }
        public event EventHandler Changed;
        public void DrawBackground(GraphicsCache p0, Rectangle p1) { }
        public void Reset() { }
        public bool ShouldSerialize() { throw new NotImplementedException(); }
        public virtual object Clone() { return MemberwiseClone(); }
    }
}
