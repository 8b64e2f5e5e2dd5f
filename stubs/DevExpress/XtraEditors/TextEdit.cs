// Stands in for DevExpress DevExpress.XtraEditors.TextEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : DevExpress.XtraEditors.BaseEdit
    {
        public TextEdit() { }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public void Select(int p0, int p1) { }
        public string SelectedText { get; set; }
        public void ScrollToCaret() { }
        public int SelectionStart { get; set; }
    }
}
