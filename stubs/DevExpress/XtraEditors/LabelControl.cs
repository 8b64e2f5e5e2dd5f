// Stands in for DevExpress DevExpress.XtraEditors.LabelControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : DevExpress.XtraEditors.BaseControl
    {
        public LabelControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public bool AutoEllipsis { get; set; }
    }
}
