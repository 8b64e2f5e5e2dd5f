// Stands in for DevExpress DevExpress.XtraEditors.ComboBoxEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public ComboBoxEdit() { }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public int SelectedIndex { get; set; }
        public virtual object SelectedItem { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
    }
}
