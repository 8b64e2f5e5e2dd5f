// Stands in for DevExpress DevExpress.XtraEditors.PictureEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : DevExpress.XtraEditors.BaseEdit
    {
        public PictureEdit() { }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public Image Image { get; set; }
        public event EventHandler ImageChanged;
    }
}
