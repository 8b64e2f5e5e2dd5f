// Stands in for DevExpress DevExpress.XtraEditors.RadioGroup (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : DevExpress.XtraEditors.BaseEdit
    {
        public RadioGroup() { }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public int SelectedIndex { get; set; }
        public event EventHandler SelectedIndexChanged;
    }
}
