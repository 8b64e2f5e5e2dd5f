// Stands in for DevExpress DevExpress.XtraEditors.PanelControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : System.Windows.Forms.Panel, System.ComponentModel.ISupportInitialize, DevExpress.LookAndFeel.ISupportLookAndFeel
    {
        public PanelControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public bool FireScrollEventOnMouseWheel { get; set; }
    }
}
