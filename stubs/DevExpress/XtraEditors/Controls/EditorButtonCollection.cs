// Stands in for DevExpress DevExpress.XtraEditors.Controls.EditorButtonCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : System.Collections.CollectionBase
    {
        public void AddRange(EditorButton[] p0) { }
        public EditorButton this[int p0] { get { throw new NotImplementedException(); } }
        public IEnumerator GetEnumerator() { throw new NotImplementedException(); }
    }
}
