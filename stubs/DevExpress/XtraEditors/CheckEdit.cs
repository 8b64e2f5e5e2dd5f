// Stands in for DevExpress DevExpress.XtraEditors.CheckEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors
{
    public class CheckEdit : DevExpress.XtraEditors.BaseCheckEdit
    {
        public CheckEdit() { }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        public CheckState CheckState { get; set; }
        public event EventHandler CheckStateChanged;
    }
}
