// Stands in for DevExpress DevExpress.XtraPrinting.XtraPageSettingsBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace DevExpress.XtraPrinting
{
    public class XtraPageSettingsBase
    {
        public bool Landscape { get; set; }
        public float BottomMargin { get; set; }
        public float LeftMargin { get; set; }
        public PaperKind PaperKind { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
    }
}
