// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : DevExpress.XtraEditors.Repository.RepositoryItemTextEdit, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemButtonEdit() { }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
