// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemSpinEdit() { }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
