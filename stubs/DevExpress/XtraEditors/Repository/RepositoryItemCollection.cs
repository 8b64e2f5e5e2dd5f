// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : System.Collections.CollectionBase
    {
        public void AddRange(RepositoryItem[] p0) { }
        public int Add(RepositoryItem p0) { throw new NotImplementedException(); }
    }
}
