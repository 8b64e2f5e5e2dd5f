// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowRowSizing { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowChangeBandParent { get; set; }
        public bool AllowChangeColumnParent { get; set; }
    }
}
