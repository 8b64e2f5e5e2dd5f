// Stands in for DevExpress DevExpress.XtraBars.PopupMenuBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class PopupMenuBase : DevExpress.XtraBars.PopupControl
    {
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
}
