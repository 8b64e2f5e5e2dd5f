// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool ShowPreview { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowPreviewLines { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowHorzLines { get; set; }
    }
}
