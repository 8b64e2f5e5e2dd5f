// Stands in for DevExpress DevExpress.XtraEditors.BaseCheckEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseCheckEdit : DevExpress.XtraEditors.BaseEdit
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }
}
