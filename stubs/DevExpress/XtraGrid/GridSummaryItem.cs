// Stands in for DevExpress DevExpress.XtraGrid.GridSummaryItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
        public string FieldName { get; set; }
        public void SetSummary(SummaryItemType p0, string p1) { }
        public object SummaryValue { get; protected set; }
    }
}
