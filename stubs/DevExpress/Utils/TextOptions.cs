// Stands in for DevExpress DevExpress.Utils.TextOptions (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils
{
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public Trimming Trimming { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }
}
