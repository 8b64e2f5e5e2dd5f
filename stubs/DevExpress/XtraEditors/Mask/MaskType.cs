// Stands in for DevExpress DevExpress.XtraEditors.Mask.MaskType (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None, RegEx, Numeric, Regular, Simple
    }
}
