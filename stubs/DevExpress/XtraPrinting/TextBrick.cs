// Stands in for DevExpress DevExpress.XtraPrinting.TextBrick (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    public class TextBrick
    {
        public Font Font { get; set; }
        public HorzAlignment HorzAlignment { get; set; }
        public VertAlignment VertAlignment { get; set; }
        public Color BackColor { get; set; }
    }
}
