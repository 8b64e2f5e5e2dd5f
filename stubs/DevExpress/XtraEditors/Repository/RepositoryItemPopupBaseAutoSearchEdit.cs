// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBaseAutoSearchEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase
    {
        public int ActionButtonIndex { get; set; }
        public bool UseParentBackground { get; set; }
    }
}
