// Stands in for DevExpress DevExpress.XtraEditors.ColorEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public ColorEdit() { }
        public RepositoryItemColorEdit Properties { get; } = new RepositoryItemColorEdit();
    }
}
