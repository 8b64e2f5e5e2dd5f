// Stands in for DevExpress DevExpress.XtraEditors.SplitContainerControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize, DevExpress.LookAndFeel.ISupportLookAndFeel
    {
        public SplitContainerControl() { }
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public int SplitterPosition { get; set; }
        public bool Horizontal { get; set; }
        public SplitFixedPanel FixedPanel { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
