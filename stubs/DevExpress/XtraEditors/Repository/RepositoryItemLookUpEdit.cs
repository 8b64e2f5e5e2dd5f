// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase, System.ComponentModel.ISupportInitialize
    {
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int BestFitRowCount { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
