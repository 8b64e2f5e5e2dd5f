// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemComboBox (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit, System.ComponentModel.ISupportInitialize
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
