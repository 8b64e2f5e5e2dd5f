// Stands in for DevExpress DevExpress.Utils.Serializing.XtraSerializablePropertyAttribute (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils.Serializing
{
    public class XtraSerializablePropertyAttribute : System.Attribute
    {
        // TODO XtraSerializablePropertyAttribute(XtraSerializationVisibility, bool, bool, bool, int, XtraSerializationFlags)
    }
}
