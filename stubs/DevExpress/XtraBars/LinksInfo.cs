// Stands in for DevExpress DevExpress.XtraBars.LinksInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class LinksInfo : System.Collections.CollectionBase
    {
        public void AddRange(LinkPersistInfo[] p0) { }
    }
}
