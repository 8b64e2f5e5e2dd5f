// Stands in for DevExpress DevExpress.XtraEditors.FontEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class FontEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        public FontEdit() { }
        public RepositoryItemFontEdit Properties { get; } = new RepositoryItemFontEdit();
    }
}
