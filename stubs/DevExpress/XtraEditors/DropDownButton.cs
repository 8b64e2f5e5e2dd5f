// Stands in for DevExpress DevExpress.XtraEditors.DropDownButton (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : DevExpress.XtraEditors.SimpleButton
    {
        public DropDownButton() { }
        public bool ShowArrowButton { get; set; }
        public void ShowDropDown() { }
        public object DropDownControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }
    }
}
