// Stands in for DevExpress DevExpress.XtraEditors.Controls.ComboBoxItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : System.Collections.CollectionBase
    {
        public void AddRange(ICollection p0) { }
        public int Add(object p0) { throw new NotImplementedException(); }
        public object this[int p0] { get { throw new NotImplementedException(); } }
        public IEnumerator GetEnumerator() { throw new NotImplementedException(); }
        public void Remove(object p0) { }
    }
}
