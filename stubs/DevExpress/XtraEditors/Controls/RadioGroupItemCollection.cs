// Stands in for DevExpress DevExpress.XtraEditors.Controls.RadioGroupItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : System.Collections.CollectionBase
    {
        public int Add(RadioGroupItem p0) { throw new NotImplementedException(); }
        public void AddRange(RadioGroupItem[] p0) { }
        public RadioGroupItem this[int p0] { get { throw new NotImplementedException(); } }
    }
}
