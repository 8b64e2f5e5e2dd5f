// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemTextEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemTextEdit() { }
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public char PasswordChar { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
