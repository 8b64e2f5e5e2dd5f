// Stands in for DevExpress DevExpress.XtraGrid.ViewRepositoryCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : System.Collections.CollectionBase
    {
        public void AddRange(BaseView[] p0) { }
    }
}
