// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCalcEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase, System.ComponentModel.ISupportInitialize
    {
        public int Precision { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
