// Stands in for DevExpress DevExpress.XtraEditors.ListBoxItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors
{
    public class ListBoxItemCollection : System.Collections.CollectionBase
    {
        public IEnumerator GetEnumerator() { throw new NotImplementedException(); }
        public int Add(object p0) { throw new NotImplementedException(); }
        public void AddRange(object[] p0) { }
        public void Remove(object p0) { }
    }
}
