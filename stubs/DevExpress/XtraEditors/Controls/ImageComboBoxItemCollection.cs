// Stands in for DevExpress DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItemCollection : DevExpress.XtraEditors.Controls.ComboBoxItemCollection
    {
        public int Add(ImageComboBoxItem p0) { throw new NotImplementedException(); }
    }
}
