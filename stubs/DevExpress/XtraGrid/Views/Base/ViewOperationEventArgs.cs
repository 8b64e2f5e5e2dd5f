// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ViewOperationEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewOperationEventArgs : System.EventArgs
    {
        public BaseView View { get; } = new BaseView();
    }
}
