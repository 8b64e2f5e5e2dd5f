// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit (no registry serves DevExpress): written from the project's callers.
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
    public class RepositoryItemCheckEdit : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemCheckEdit() { }
        public string Caption { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public bool AutoWidth { get; set; }
        public bool AllowGrayed { get; set; }
        public event EventHandler CheckedChanged;
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
