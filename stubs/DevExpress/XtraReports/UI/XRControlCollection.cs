// Stands in for DevExpress DevExpress.XtraReports.UI.XRControlCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : System.Collections.CollectionBase
    {
        public void AddRange(XRControl[] p0) { }
        public void Remove(XRControl p0) { }
        public int Add(XRControl p0) { throw new NotImplementedException(); }
    }
}
