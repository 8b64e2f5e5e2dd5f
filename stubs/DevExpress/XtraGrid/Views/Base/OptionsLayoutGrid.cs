// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.OptionsLayoutGrid (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class OptionsLayoutGrid : DevExpress.Utils.OptionsLayoutBase
    {
        public bool StoreAllOptions { get; set; }
        public string LayoutVersion { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }
}
