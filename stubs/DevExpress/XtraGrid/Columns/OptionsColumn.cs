// Stands in for DevExpress DevExpress.XtraGrid.Columns.OptionsColumn (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowMove { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; }
        public bool ShowCaption { get; set; }
    }
}
