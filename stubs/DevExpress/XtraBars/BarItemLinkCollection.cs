// Stands in for DevExpress DevExpress.XtraBars.BarItemLinkCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : System.Collections.CollectionBase, System.Collections.IEnumerable
    {
        public BarItemLink Add(BarItem p0, bool p1) { throw new NotImplementedException(); }
        public int Count { get; protected set; }
        public IEnumerator GetEnumerator() { throw new NotImplementedException(); }
        public BarItemLink this[int p0] { get { throw new NotImplementedException(); } }
    }
}
