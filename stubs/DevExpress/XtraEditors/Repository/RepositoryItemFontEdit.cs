// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemFontEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemFontEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox, System.ComponentModel.ISupportInitialize
    {
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
