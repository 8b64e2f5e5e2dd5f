// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox (no registry serves DevExpress): written from the project's callers.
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
    public class RepositoryItemImageComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemImageComboBox() { }
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public HorzAlignment GlyphAlignment { get; set; }
        public object SmallImages { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
