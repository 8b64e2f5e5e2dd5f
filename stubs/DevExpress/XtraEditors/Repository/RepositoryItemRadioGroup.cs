// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup (no registry serves DevExpress): written from the project's callers.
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
    public class RepositoryItemRadioGroup : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public HorzAlignment GlyphAlignment { get; set; }
        public int Columns { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
