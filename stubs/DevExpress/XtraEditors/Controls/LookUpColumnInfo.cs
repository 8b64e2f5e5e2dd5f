// Stands in for DevExpress DevExpress.XtraEditors.Controls.LookUpColumnInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string p0, string p1) { }
        public LookUpColumnInfo(string p0, string p1, int p2, DevExpress.Utils.FormatType p3, string p4, bool p5, DevExpress.Utils.HorzAlignment p6) { }
        public LookUpColumnInfo(string p0, string p1, int p2, DevExpress.Utils.FormatType p3, string p4, bool p5, DevExpress.Utils.HorzAlignment p6, DevExpress.Data.ColumnSortOrder p7) { }
    }
}
