// Stands in for DevExpress DevExpress.XtraReports.UI.BandCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class BandCollection : System.Collections.CollectionBase
    {
        public void AddRange(Band[] p0) { }
        public int Add(Band p0) { throw new NotImplementedException(); }
    }
}
