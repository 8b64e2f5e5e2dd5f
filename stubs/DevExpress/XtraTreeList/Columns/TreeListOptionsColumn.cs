// Stands in for DevExpress DevExpress.XtraTreeList.Columns.TreeListOptionsColumn (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowSort { get; set; }
    }
}
