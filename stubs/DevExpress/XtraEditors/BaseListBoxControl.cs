// Stands in for DevExpress DevExpress.XtraEditors.BaseListBoxControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class BaseListBoxControl : DevExpress.XtraEditors.BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object SelectedItem { get; set; }
        public event EventHandler SelectedIndexChanged;
    }
}
