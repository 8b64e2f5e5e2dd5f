// Stands in for DevExpress DevExpress.XtraPrinting.PageArea (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public class PageArea
    {
        public StringCollection Content { get; protected set; }
        public Font Font { get; set; }
        public BrickAlignment LineAlignment { get; set; }
    }
}
