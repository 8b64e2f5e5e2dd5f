// Stands in for DevExpress DevExpress.XtraEditors.Popup.ColorCellsControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup
{
    public class ColorCellsControl : DevExpress.XtraEditors.BaseControl
    {
        public ColorCellsControl(object p0) { }
        public event EnterColorEventHandler EnterColor;
        public RepositoryItemColorEdit Properties { get; set; }
    }
}
