// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool AutoPopulateColumns { get; set; }
        public bool Editable { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool ReadOnly { get; set; }
    }
}
