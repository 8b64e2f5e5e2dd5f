// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public int DropDownRows { get; set; }
        public int PopupWidth { get; set; }
        public bool ShowHeader { get; set; }
    }
}
