// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsPrint (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsPrint
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintGroupFooter { get; set; }
    }
}
