// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode
    {
        VisibleAlways, Hidden, VisibleIfExpanded
    }
}
