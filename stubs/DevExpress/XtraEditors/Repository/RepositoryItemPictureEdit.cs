// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemPictureEdit() { }
        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; }
        public int CustomHeight { get; set; }
        public bool ShowMenu { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
