// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFilter (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }
}
