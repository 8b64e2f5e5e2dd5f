// Stands in for DevExpress DevExpress.XtraEditors.BaseButton (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class BaseButton : DevExpress.XtraEditors.BaseControl, System.Windows.Forms.IButtonControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DialogResult DialogResult { get; set; }
        public void PerformClick() { }
        public void NotifyDefault(bool value) { }
    }
}
