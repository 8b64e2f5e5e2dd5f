// Stands in for DevExpress DevExpress.XtraBars.LinkPersistInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(object p0) { }
        public LinkPersistInfo(object p0, bool p1) { }
        public LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines p0, object p1, DevExpress.XtraBars.BarItemPaintStyle p2) { }
        public LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines p0, object p1, string p2, bool p3, bool p4, bool p5, int p6) { }
        public LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines p0, object p1, string p2, bool p3, bool p4, bool p5, int p6, object p7, DevExpress.XtraBars.BarItemPaintStyle p8) { }
        public LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines p0, object p1, string p2, bool p3, bool p4, bool p5, int p6, object p7, DevExpress.XtraBars.BarItemPaintStyle p8, string p9, string p10) { }
    }
}
