// Stands in for DevExpress DevExpress.XtraEditors.ScrollBarBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors
{
    public class ScrollBarBase : System.Windows.Forms.Control
    {
        public int Value { get; set; }
        public int Maximum { get; set; }
        public int Minimum { get; set; }
        public event ScrollEventHandler Scroll;
    }
}
