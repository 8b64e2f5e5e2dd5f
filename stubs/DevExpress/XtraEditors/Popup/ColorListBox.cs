// Stands in for DevExpress DevExpress.XtraEditors.Popup.ColorListBox (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraEditors.Popup
{
    public class ColorListBox : DevExpress.XtraEditors.ListBoxControl
    {
        public ColorListBox() { }
        public event EnterColorEventHandler EnterColor;
    }
}
