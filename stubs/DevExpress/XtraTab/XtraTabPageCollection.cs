// Stands in for DevExpress DevExpress.XtraTab.XtraTabPageCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : System.Collections.CollectionBase, System.Collections.Generic.IEnumerable<XtraTabPage>
    {
        public void AddRange(XtraTabPage[] p0) { }
        public IEnumerator<XtraTabPage> GetEnumerator() { throw new NotImplementedException(); }
        public XtraTabPage this[int p0] { get { throw new NotImplementedException(); } }
        public XtraTabPage Add() { throw new NotImplementedException(); }
        public void Remove(XtraTabPage p0) { }
    }
}
