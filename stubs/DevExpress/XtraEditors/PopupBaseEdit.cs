// Stands in for DevExpress DevExpress.XtraEditors.PopupBaseEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public virtual void ClosePopup() { }
    }
}
