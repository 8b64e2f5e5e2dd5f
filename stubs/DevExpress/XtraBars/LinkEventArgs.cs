// Stands in for DevExpress DevExpress.XtraBars.LinkEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraBars
{
    public class LinkEventArgs : EventArgs
    {
        public LinkEventArgs(BarItemLink link) { Link = link; }

        public BarItemLink Link { get; }
    }
}
