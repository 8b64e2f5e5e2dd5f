// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemHyperLinkEdit() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
