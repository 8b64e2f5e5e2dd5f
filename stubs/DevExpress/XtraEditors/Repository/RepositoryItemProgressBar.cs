// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemProgressBar (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
