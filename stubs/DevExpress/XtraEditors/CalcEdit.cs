// Stands in for DevExpress DevExpress.XtraEditors.CalcEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CalcEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public RepositoryItemCalcEdit Properties { get; } = new RepositoryItemCalcEdit();
        public event EventHandler ValueChanged;
    }
}
