// Stands in for DevExpress DevExpress.XtraEditors.Popup.ColorListBoxViewInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Popup
{
    public class ColorListBoxViewInfo
    {
        public static Color[] SystemColors { get; protected set; }
        public static Color[] WebColors { get; protected set; }
    }
}
