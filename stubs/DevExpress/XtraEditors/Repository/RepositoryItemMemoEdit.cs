// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : DevExpress.XtraEditors.Repository.RepositoryItemTextEdit, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemMemoEdit() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
