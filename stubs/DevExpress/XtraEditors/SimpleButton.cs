// Stands in for DevExpress DevExpress.XtraEditors.SimpleButton (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : DevExpress.XtraEditors.BaseButton, System.Windows.Forms.IButtonControl
    {
        public SimpleButton() { }
        public int ImageIndex { get; set; }
        public object ImageList { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
    }
}
