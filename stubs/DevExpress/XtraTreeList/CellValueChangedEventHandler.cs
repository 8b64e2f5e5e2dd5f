// Stands in for DevExpress DevExpress.XtraTreeList.CellValueChangedEventHandler (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTreeList
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
