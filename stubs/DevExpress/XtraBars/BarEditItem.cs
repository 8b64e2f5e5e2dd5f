// Stands in for DevExpress DevExpress.XtraBars.BarEditItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : DevExpress.XtraBars.BarItem
    {
        public BarEditItem() { }
        public HorzAlignment CaptionAlignment { get; set; }
        public RepositoryItem Edit { get; set; }
        public object EditValue { get; set; }
        public event EventHandler EditValueChanged;
    }
}
