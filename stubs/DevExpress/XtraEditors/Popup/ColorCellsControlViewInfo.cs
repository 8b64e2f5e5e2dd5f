// Stands in for DevExpress DevExpress.XtraEditors.Popup.ColorCellsControlViewInfo (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Popup
{
    public class ColorCellsControlViewInfo
    {
        public static Size BestSize { get; protected set; }
    }
}
