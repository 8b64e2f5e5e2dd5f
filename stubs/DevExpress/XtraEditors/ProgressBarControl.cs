// Stands in for DevExpress DevExpress.XtraEditors.ProgressBarControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : DevExpress.XtraEditors.BaseEdit
    {
        public ProgressBarControl() { }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position { get; set; }
    }
}
