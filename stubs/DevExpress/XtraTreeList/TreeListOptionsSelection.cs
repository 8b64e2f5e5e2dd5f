// Stands in for DevExpress DevExpress.XtraTreeList.TreeListOptionsSelection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public bool MultiSelect { get; set; }
    }
}
