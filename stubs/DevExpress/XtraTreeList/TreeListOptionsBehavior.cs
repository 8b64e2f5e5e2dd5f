// Stands in for DevExpress DevExpress.XtraTreeList.TreeListOptionsBehavior (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool AutoMoveRowFocus { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool Editable { get; set; }
        public bool EnableFiltering { get; set; }
        public bool ShowToolTips { get; set; }
        public bool PopulateServiceColumns { get; set; }
    }
}
