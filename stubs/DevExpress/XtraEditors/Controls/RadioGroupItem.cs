// Stands in for DevExpress DevExpress.XtraEditors.Controls.RadioGroupItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem(object p0, string p1) { }
        public object Value { get; set; }
    }
}
