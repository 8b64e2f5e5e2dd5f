// Stands in for DevExpress DevExpress.XtraEditors.Controls.EditorButton (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines p0) { }
        public EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines p0, string p1, int p2, bool p3, bool p4, bool p5, DevExpress.Utils.HorzAlignment p6, object p7, DevExpress.Utils.KeyShortcut p8, string p9) { }
        public EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines p0, string p1, int p2, bool p3, bool p4, bool p5, DevExpress.Utils.HorzAlignment p6, System.Drawing.Image p7, DevExpress.Utils.KeyShortcut p8, string p9, int p10) { }
        public EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines p0, string p1, int p2, bool p3, bool p4, bool p5, DevExpress.XtraEditors.ImageLocation p6, System.Drawing.Image p7, DevExpress.Utils.KeyShortcut p8, DevExpress.Utils.SerializableAppearanceObject p9, string p10, object p11, object p12, bool p13) { }
        public object Tag { get; set; }
        public ButtonPredefines Kind { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public Image Image { get; set; }
        public int Index { get; protected set; }
    }
}
