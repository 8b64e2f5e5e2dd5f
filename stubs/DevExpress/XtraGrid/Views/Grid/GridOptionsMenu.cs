// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsMenu (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu
    {
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool EnableFooterMenu { get; set; }
    }
}
