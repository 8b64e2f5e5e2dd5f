// Stands in for DevExpress DevExpress.Utils.FormatType (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils
{
    public enum FormatType
    {
        Numeric, None
    }
}
