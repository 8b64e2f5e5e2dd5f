// Stands in for DevExpress DevExpress.XtraTreeList.TreeListOptionsView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowVertLines { get; set; }
        public bool ShowColumns { get; set; }
        public bool ShowRowFooterSummary { get; set; }
    }
}
