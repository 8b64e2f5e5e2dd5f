// Stands in for DevExpress DevExpress.XtraEditors.XtraMessageBox (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors
{
    public class XtraMessageBox
    {
        public static DialogResult Show(string p0, string p1, MessageBoxButtons p2, MessageBoxIcon p3) { throw new NotImplementedException(); }
    }
}
