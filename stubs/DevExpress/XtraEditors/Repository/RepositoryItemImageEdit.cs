// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemImageEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemImageEdit() { }
        public PictureSizeMode SizeMode { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
