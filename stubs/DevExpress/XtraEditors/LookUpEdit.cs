// Stands in for DevExpress DevExpress.XtraEditors.LookUpEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public LookUpEdit() { }
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
    }
}
