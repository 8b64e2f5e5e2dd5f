// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRichTextEdit : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        public RepositoryItemRichTextEdit() { }
        public string EncodingWebName { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
